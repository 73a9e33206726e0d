/*
 * Checks four cleaning plugins against registry entries, file associations and desktop shortcuts
 * that each test plants. Each entry points either at present.exe in a temp folder or at a
 * missing.exe that is never created. The tests verify what ScanNow reports and, except for file
 * associations, what CleanNow removes and backs up. xUnit makes a new instance for each test, so
 * the constructor and Dispose create and delete that folder, and the test backups folder, every
 * time. ScanAndClean narrows a scan to items naming the test folder before cleaning. The last test
 * calls Helpers.PrepareFileWithPath directly to check how a command line is cut down to a file
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using QuaneRio.Framework;
using QuaneRio.Plugins;
using Xunit;

namespace QuaneRio.Tests
{
    public class PluginTests : TestBase, IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "qr_plugin_test");
        private readonly string backups = Path.Combine(Constants.BackupsFolderName, "qr_plugin_test_backups");
        /// <summary>
        /// ReportProgress on a BackgroundWorker throws InvalidOperationException unless
        /// WorkerReportsProgress is true. This worker is only handed to the plugins and is never
        /// started.
        /// </summary>
        private readonly BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

        public PluginTests()
        {
            Directory.CreateDirectory(folder);
            // An empty file is enough to stand for a program that exists; since missing.exe is
            // never created, paths to it are the broken ones.
            File.WriteAllText(Path.Combine(folder, "present.exe"), "");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            if (Directory.Exists(backups)) Directory.Delete(backups, true);
        }

        /// <summary>
        /// Scans, then cleans every problem of the plugin found under the test's folder, as ScanControl does
        /// </summary>
        private List<CleaningInfo> ScanAndClean(PluginBase plugin, List<BackupInfo> backupInfos)
        {
            List<CleaningInfo> items = new List<CleaningInfo>();
            plugin.ScanNow(worker, items);
            // Only items whose key path, value name or data contain the test folder's name are
            // kept, so problems already on the machine are neither asserted on nor passed to
            // CleanNow. The Contains check is case-sensitive.
            items.RemoveAll(i => !(i.KeyPath + i.ValueName + i.ValueData).Contains("qr_plugin_test"));
            plugin.CleanNow(worker, items, true, backups, backupInfos);
            return items;
        }

        [Fact]
        public void RegistryTreePlugin_RemovesTheKeyWhoseFileIsMissing_AfterBackingItUp()
        {
            const string uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(uninstall + "QrTestMissing"))
                key.SetValue("UninstallString", Path.Combine(folder, "missing.exe") + " /S");
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(uninstall + "QrTestPresent"))
                key.SetValue("UninstallString", "\"" + Path.Combine(folder, "present.exe") + "\" /S");
            try
            {
                List<BackupInfo> backupInfos = new List<BackupInfo>();
                CleaningInfo problem = Assert.Single(ScanAndClean(new UninstallEntriesPlugin(), backupInfos));

                Assert.EndsWith(@"\QrTestMissing", problem.KeyPath, StringComparison.OrdinalIgnoreCase);
                Assert.True(problem.IsCleaned);
                Assert.Null(Registry.CurrentUser.OpenSubKey(uninstall + "QrTestMissing"));
                Assert.Contains("missing.exe", File.ReadAllText(Assert.Single(backupInfos).NewFileFullName));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(uninstall + "QrTestMissing", false);
                Registry.CurrentUser.DeleteSubKeyTree(uninstall + "QrTestPresent", false);
            }
        }

        [Fact]
        public void RegistryValuePlugin_RemovesOnlyTheSelectedValuesWhoseFileIsMissing()
        {
            const string help = @"SOFTWARE\Microsoft\Windows\Help";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(help))
            {
                // Each value is named after a file and holds the folder to look for it in; only
                // present.exe exists there.
                key.SetValue("qr_missing.hlp", folder);
                key.SetValue("present.exe", folder);
            }
            try
            {
                HelpEntriesPlugin plugin = new HelpEntriesPlugin();
                List<CleaningInfo> items = new List<CleaningInfo>();
                plugin.ScanNow(worker, items);
                // Exactly one reported item may hold this folder, so present.exe must not be
                // reported.
                CleaningInfo problem = Assert.Single(items, i => i.ValueData == folder);
                Assert.Equal("qr_missing.hlp", problem.ValueName);

                // an unticked problem stays
                problem.Selected = false;
                plugin.CleanNow(worker, items, true, backups, new List<BackupInfo>());
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(help))
                    Assert.NotNull(key.GetValue("qr_missing.hlp"));

                problem.Selected = true;
                plugin.CleanNow(worker, items, true, backups, new List<BackupInfo>());
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(help))
                {
                    Assert.Null(key.GetValue("qr_missing.hlp"));
                    Assert.NotNull(key.GetValue("present.exe"));
                }
            }
            finally
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(help))
                {
                    key.DeleteValue("qr_missing.hlp", false);
                    key.DeleteValue("present.exe", false);
                }
            }
        }

        [Fact]
        public void FileAssociations_ReportsAMissingProgram_ButNotABareNameFoundWhereWindowsLooks()
        {
            // Each row is an extension, the ProgID its default value names, and the open command
            // stored under that ProgID. "sh" is a bare name with no folder, while missing.exe has
            // a full path.
            string[,] associations = { { ".qrtestsh", "QrTestSh", "sh %1" }, { ".qrtestmissing", "QrTestMissing", Path.Combine(folder, "missing.exe") + " %1" } };
            for (int i = 0; i < associations.GetLength(0); i++)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(associations[i, 0])) key.SetValue("", associations[i, 1]);
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(associations[i, 1] + @"\shell\open\command")) key.SetValue("", associations[i, 2]);
            }
            try
            {
                List<CleaningInfo> items = new List<CleaningInfo>();
                new FileAssociationsPlugin().ScanNow(worker, items);
                // Keys come back with the HKEY_CLASSES_ROOT prefix. Only the extensions contain
                // ".qrtest", so the filtered sequence must be exactly the missing program's
                // extension.
                Assert.Equal(new[] { @"HKEY_CLASSES_ROOT\.qrtestmissing" }, items.Select(i => i.KeyPath).Where(k => k.Contains(".qrtest")));
            }
            finally
            {
                for (int i = 0; i < associations.GetLength(0); i++)
                {
                    Registry.ClassesRoot.DeleteSubKeyTree(associations[i, 0], false);
                    Registry.ClassesRoot.DeleteSubKeyTree(associations[i, 1], false);
                }
            }
        }

        /// <summary>
        /// A shell link whose LinkInfo holds the local base path
        /// </summary>
        private static byte[] ShellLink(string target)
        {
            // The 76-byte header's first field holds its own size; all other header fields stay
            // zero apart from the LinkFlags.
            byte[] header = new byte[76];
            BitConverter.GetBytes(0x4C).CopyTo(header, 0);
            BitConverter.GetBytes(0x2).CopyTo(header, 20); // HasLinkInfo
            byte[] path = Encoding.Default.GetBytes(target + "\0");
            // The LinkInfo block is its 28-byte header, then the NUL-ended path, then one zero
            // byte that serves as an empty common path suffix. For an 8-character target, path is
            // 9 bytes, linkInfo is 38 bytes and the suffix offset is 37.
            byte[] linkInfo = new byte[28 + path.Length + 1];
            BitConverter.GetBytes(linkInfo.Length).CopyTo(linkInfo, 0);
            BitConverter.GetBytes(28).CopyTo(linkInfo, 4);
            BitConverter.GetBytes(1).CopyTo(linkInfo, 8);  // VolumeIDAndLocalBasePath
            BitConverter.GetBytes(28).CopyTo(linkInfo, 16); // LocalBasePathOffset
            BitConverter.GetBytes(28 + path.Length).CopyTo(linkInfo, 24); // CommonPathSuffixOffset: empty
            path.CopyTo(linkInfo, 28);
            return header.Concat(linkInfo).ToArray();
        }

        [Fact]
        public void LinksPlugin_DeletesTheShortcutWhoseTargetIsMissing_AndItsBackupRestoresIt()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desktop);
            // The accented name checks that a non-ASCII shortcut name survives the scan, the clean
            // and the restore from the zip.
            string broken = Path.Combine(desktop, "qr_plugin_test brökèn.lnk");
            string good = Path.Combine(desktop, "qr_plugin_test good.lnk");
            File.WriteAllBytes(broken, ShellLink(Path.Combine(folder, "missing.exe")));
            File.WriteAllBytes(good, ShellLink(Path.Combine(folder, "present.exe")));
            try
            {
                List<BackupInfo> backupInfos = new List<BackupInfo>();
                CleaningInfo problem = Assert.Single(ScanAndClean(new LinksPlugin(), backupInfos));

                Assert.Equal(broken, problem.KeyPath);
                Assert.False(File.Exists(broken));
                Assert.True(File.Exists(good));

                Assert.Equal("FILE", Assert.Single(backupInfos).BackupType);
                BackupHelper.SaveBackupAsZip(backupInfos, backups);
                Backup listed = Assert.Single(BackupsProcessor.GetValidBackupFiles(), b => b.BackupInfos.Any(i => i.OriginalFileFullName == broken));
                // Restoring the FILE backup is expected to put the deleted shortcut back at its
                // original path.
                Assert.True(BackupsProcessor.RevertBackup(listed.FileName, true));
                Assert.True(File.Exists(broken));
            }
            finally
            {
                File.Delete(broken);
                File.Delete(good);
                // Registry backups can carry no OriginalFileFullName, so null becomes "" before
                // Contains. Only zips holding this test's files are deleted.
                foreach (Backup left in BackupsProcessor.GetValidBackupFiles().Where(b => b.BackupInfos.Any(i => (i.OriginalFileFullName ?? "").Contains("qr_plugin_test"))))
                    File.Delete(left.FileName);
            }
        }

        [Fact]
        public void PrepareFileWithPath_DropsQuotesArgumentsAndIconIndex()
        {
            string present = Path.Combine(folder, "present.exe");
            // The variable is set for the whole test process and stays set after this test.
            Environment.SetEnvironmentVariable("QR_TEST_FOLDER", folder);
            // Each pair is an input and its expected path. Quotes and arguments are dropped and
            // the variable is expanded. A path with a space in a folder name keeps its full length
            // up to the extension even though the file does not exist. A trailing ",-101" icon
            // index is cut off.
            string[,] cases =
            {
                { "\"" + present + "\" /run", present },
                { present + " -a -b", present },
                { "%QR_TEST_FOLDER%/present.exe", present },
                { "/tmp/qr missing/app.exe /quiet", "/tmp/qr missing/app.exe" },
                { "/tmp/qr_missing/shell.dll,-101", "/tmp/qr_missing/shell.dll" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                string path = cases[i, 0];
                Helpers.PrepareFileWithPath(ref path);
                Assert.Equal(cases[i, 1], path);
            }
        }
    }
}

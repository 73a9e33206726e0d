/*
 * Tests the registry backup round trip: a test key tree under HKEY_CURRENT_USER and a value on a
 * sibling key are backed up into one zip and deleted. The zip is then found again through
 * BackupsProcessor and restored, either directly or through BackupControl's list and buttons.
 * xUnit builds a new instance for each test, so started marks that test's start. Dispose calls
 * PutBackPreferences, deletes the test key tree and removes every valid backup stamped at or after
 * started. The second test needs two zips in different seconds, hence its sleep, and spoils the
 * older one so that restoring it fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.Framework;
using Xunit;

namespace QuaneRio.Tests
{
    public class BackupTests : TestBase, IDisposable
    {
        private const string TestKey = @"Software\QrTestBackup";
        private const string RunCommand = "\"C:\\Program Files\\QrGöne\\app.exe\" /min";
        /// <summary>
        /// Set one second early, so a backup made within the test's first second still passes the
        /// BackupTime &gt;= started filters that pick this test's zips for the assertions and for
        /// deletion.
        /// </summary>
        private readonly DateTime started = DateTime.Now.AddSeconds(-1);

        public void Dispose()
        {
            PutBackPreferences();
            // Passing false lets this run when the key is already gone. The sibling key TestKey +
            // "Value" is not under TestKey, so each test deletes it in its own finally block.
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
            foreach (Backup backup in BackupsProcessor.GetValidBackupFiles().Where(b => b.BackupTime >= started))
                File.Delete(backup.FileName);
        }

        /// <summary>
        /// Backs up the test key's tree and one of its values into a new zip, as a repair does, then removes them
        /// </summary>
        private static void BackupAndRemoveTestKey()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TestKey))
            {
                // Values of several kinds go in: a string with quotes and backslashes, a DWORD, a
                // multi-string and a subkey's default value. The first test's restore then checks
                // that each one comes back with its type and text intact.
                key.SetValue("Text", "a \"quoted\" C:\\path");
                key.SetValue("Count", 42, RegistryValueKind.DWord);
                key.SetValue("Lines", new[] { "one", "two" }, RegistryValueKind.MultiString);
                using (RegistryKey sub = key.CreateSubKey("Sub")) sub.SetValue("", "default");
            }
            // This is a sibling key, QrTestBackupValue, not a subkey, so deleting the TestKey tree
            // leaves it and its value is backed up and removed on its own.
            using (RegistryKey other = Registry.CurrentUser.CreateSubKey(TestKey + "Value"))
                other.SetValue("File", RunCommand);

            string folder = Path.Combine(Constants.BackupsFolderName, BackupHelper.GetUniqueName(Constants.BackupsFolderName));
            Directory.CreateDirectory(folder);
            BackupInfo tree = new BackupInfo(folder) { BackupType = "REG" };
            Assert.True(BackupHelper.BackupRegTree(@"HKEY_CURRENT_USER\" + TestKey, tree.NewFileFullName));
            BackupInfo value = new BackupInfo(folder) { BackupType = "REG" };
            Assert.True(BackupHelper.BackupRegValue(@"HKEY_CURRENT_USER\" + TestKey + "Value", "File", RunCommand, value.NewFileFullName));

            Assert.True(RegistryHelper.DeleteTree(@"HKEY_CURRENT_USER\" + TestKey));
            Assert.True(RegistryHelper.DeleteValue(@"HKEY_CURRENT_USER\" + TestKey + "Value", "File"));
            BackupHelper.SaveBackupAsZip(new List<BackupInfo> { tree, value }, folder);
        }

        /// <summary>
        /// Spoils the data of the zip's last entry, so that reading it fails
        /// </summary>
        private static void Corrupt(string zipFile)
        {
            byte[] zip = File.ReadAllBytes(zipFile);
            // The search starts at Length - 4 because ToInt32 reads four bytes. It walks back to
            // the last local file header signature 0x04034b50 ("PK\3\4"); the central directory
            // after the data uses other signatures, so the match is the last entry's header.
            int last = zip.Length - 4;
            while (BitConverter.ToInt32(zip, last) != 0x04034b50) last--;
            // A local header is 30 bytes, with the name length at offset 26 and the extra field
            // length at 28, and the entry's data follows the name and extra field. For a 10-byte
            // name and no extra field the data starts at last + 40, so all bits of the byte at
            // last + 45, the sixth data byte, are flipped.
            zip[last + 30 + BitConverter.ToUInt16(zip, last + 26) + BitConverter.ToUInt16(zip, last + 28) + 5] ^= 0xFF;
            File.WriteAllBytes(zipFile, zip);
        }

        [Fact]
        public void RevertBackup_BringsBackTheKeyTreeAndTheValue()
        {
            try
            {
                // a value whose backup can't be written is not backed up
                Assert.False(BackupHelper.BackupRegValue(@"HKEY_CURRENT_USER\" + TestKey, "File", RunCommand, Path.Combine(Path.GetTempPath(), "qr_no_such_folder", "0.wngb")));

                BackupAndRemoveTestKey();
                Backup backup = Assert.Single(BackupsProcessor.GetValidBackupFiles(), b => b.BackupTime >= started);
                Assert.Equal(2, backup.BackupInfos.Count);

                // With false the zip is expected to stay after the restore, as the last assertion
                // checks.
                Assert.True(BackupsProcessor.RevertBackup(backup.FileName, false));

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TestKey))
                {
                    Assert.Equal("a \"quoted\" C:\\path", key.GetValue("Text"));
                    Assert.Equal(42, key.GetValue("Count"));
                    Assert.Equal(new[] { "one", "two" }, (string[])key.GetValue("Lines"));
                    using (RegistryKey sub = key.OpenSubKey("Sub")) Assert.Equal("default", sub.GetValue(""));
                }
                using (RegistryKey other = Registry.CurrentUser.OpenSubKey(TestKey + "Value"))
                    Assert.Equal(RunCommand, other.GetValue("File"));
                Assert.True(File.Exists(backup.FileName));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(TestKey + "Value", false);
            }
        }

        [Fact]
        public void ManageBackups_ListsNewestFirst_RestoresAndRemovesTheTickedOnes()
        {
            try
            {
                BackupAndRemoveTestKey();
                string older = Assert.Single(BackupsProcessor.GetValidBackupFiles(), b => b.BackupTime >= started).FileName;
                Corrupt(older);
                Thread.Sleep(1100); // zips are named by the second
                BackupAndRemoveTestKey();
                string newer = Assert.Single(BackupsProcessor.GetValidBackupFiles(), b => b.BackupTime >= started && b.FileName != older).FileName;

                BackupControl control = new BackupControl();
                control.CreateControl();
                control.RefreshData();
                WaitFor(() => !control.IsBusy);
                ListView list = Get<ListView>(control, "lstBackups");
                List<string> names = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                // Newest first means the newer zip's name, without its extension, sits at a lower
                // index than the older one's.
                Assert.True(names.IndexOf(Path.GetFileNameWithoutExtension(newer)) < names.IndexOf(Path.GetFileNameWithoutExtension(older)));

                // restore the newest and delete it after; the corrupt older one fails, and stays
                Get<CheckBox>(control, "chkDeleteBackupAfterRestore").Checked = true;
                list.Items[names.IndexOf(Path.GetFileNameWithoutExtension(newer))].Checked = true;
                list.Items[names.IndexOf(Path.GetFileNameWithoutExtension(older))].Checked = true;
                Call(control, "btnRestoreBackup_Click", this, EventArgs.Empty);
                WaitFor(() => !control.IsBusy);
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(TestKey));
                Assert.False(File.Exists(newer));
                Assert.True(File.Exists(older));

                // remove the other
                ListViewItem other = list.Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileNameWithoutExtension(older));
                other.Checked = true;
                // No WaitFor follows the remove button, so the file and its list item are expected
                // to be gone as soon as the handler returns.
                Call(control, "btnRemoveBackup_Click", this, EventArgs.Empty);
                Assert.False(File.Exists(older));
                Assert.DoesNotContain(other, list.Items.Cast<ListViewItem>());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(TestKey + "Value", false);
            }
        }
    }
}

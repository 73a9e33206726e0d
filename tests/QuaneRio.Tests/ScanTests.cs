/*
 * Drives the scan page against problems planted in the registry, then checks what the repair does
 * with them. The constructor writes a Run entry and two font entries that point at files the tests
 * never create. It adds the startup-items and font-entries plugins, ticks every plugin and presses
 * Scan, then waits for the results tab and deselects every problem whose value name does not start
 * with "Qr". Each test then inspects or repairs that one scan result. Dispose deletes the planted
 * values and any backup stamped at or after `started`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KNOCKS.WinControls.Grids;
using Microsoft.Win32;
using QuaneRio.Framework;
using QuaneRio.Plugins;
using Xunit;

namespace QuaneRio.Tests
{
    public class ScanTests : TestBase, IDisposable
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string FontsKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
        /// <summary>
        /// The cutoff is set one second before construction, so a backup stamped at about the
        /// moment the test began still counts as this test's. Both Dispose and the repair test rely
        /// on it to find those backups.
        /// </summary>
        private readonly DateTime started = DateTime.Now.AddSeconds(-1);
        private readonly ScanControl scan;

        public ScanTests()
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey))
                run.SetValue("QrTestMissingRun", "\"/tmp/qr_test_missing/run.exe\" -silent");
            using (RegistryKey fonts = Registry.LocalMachine.CreateSubKey(FontsKey))
            {
                fonts.SetValue("QR Test Missing Font", "/tmp/qr_test_missing/font.ttf");
                fonts.SetValue("QR Test Missing Font 2", "/tmp/qr_test_missing/font2.ttf");
            }

            AppInstance.Instance.PluginsToScan.Add(new StartupItemsPlugin());
            AppInstance.Instance.PluginsToScan.Add(new FontEntriesPlugin());
            scan = new ScanControl();
            scan.CreateControl();
            scan.RefreshData();
            // The box is unticked so that the scan stops at the results and the tests start the
            // repair themselves. Dispose calls PutBackPreferences, which writes back the
            // remembered automatic-repair and plugin settings as TestBase read them.
            Get<CheckBox>(scan, "chkAutomaticallyRepairErrors").Checked = false;

            CheckedListBox plugins = Get<CheckedListBox>(scan, "lstSelectScanItems");
            for (int i = 0; i < plugins.Items.Count; i++) plugins.SetItemChecked(i, true);

            Call(scan, "btnScan_Click", this, EventArgs.Empty);
            // WaitFor pumps the message loop until the scan has moved the page to tab 2. It fails
            // the test after 60 seconds.
            WaitFor(() => Get<TabControl>(scan, "tabScan").SelectedIndex == 2);

            // leave the machine's other problems alone
            foreach (CleaningInfo other in AppInstance.Instance.ItemsToClean.Where(i => !i.ValueName.StartsWith("Qr", StringComparison.OrdinalIgnoreCase)))
                other.Selected = false;
        }

        public void Dispose()
        {
            // Preferences are restored before the registry values are removed and the control is
            // disposed.
            PutBackPreferences();
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey))
                run.DeleteValue("QrTestMissingRun", false);
            using (RegistryKey fonts = Registry.LocalMachine.CreateSubKey(FontsKey))
            {
                fonts.DeleteValue("QR Test Missing Font", false);
                fonts.DeleteValue("QR Test Missing Font 2", false);
            }
            // Only backups stamped at or after `started` are deleted, so backups that were on the
            // machine before the test are kept.
            foreach (Backup backup in BackupsProcessor.GetValidBackupFiles().Where(b => b.BackupTime >= started))
                File.Delete(backup.FileName);
            scan.Dispose();
        }

        /// <summary>
        /// Single throws unless the scan produced exactly one problem with this exact,
        /// case-sensitive value name.
        /// </summary>
        private static CleaningInfo Problem(string valueName)
        {
            return AppInstance.Instance.ItemsToClean.Single(i => i.ValueName == valueName);
        }

        /// <summary>
        /// The key is opened read-only. The result is false both when the key is absent, because
        /// OpenSubKey gives null, and when the value is absent.
        /// </summary>
        private static bool ValueExists(RegistryKey hive, string keyPath, string valueName)
        {
            using (RegistryKey key = hive.OpenSubKey(keyPath))
                return key != null && key.GetValue(valueName) != null;
        }

        [Fact]
        public void Scan_ShowsTheProblemsGroupedByPlugin_AndAnUntickedOneIsIgnoredByTheRepair()
        {
            BoundGrid grid = Get<BoundGrid>(scan, "grdErrors");
            string[] groups = grid.Rows.OfType<GroupRow>().Select(r => r.Text).ToArray();
            // The group captions are compared in this exact order, and there must be no other
            // groups.
            Assert.Equal(new[] { "PluginName: Font Entries", "PluginName: Windows Startup Items" }, groups);

            // untick one font problem with a click on its check box
            CleaningInfo font = Problem("QR Test Missing Font");
            // The index counts group rows as well as problem rows, because grid.Rows holds both.
            int row = grid.Rows.ToList().FindIndex(r => r.DataItem == font);
            int rowHeight = grid.Font.Height + 8;
            // The click lands at x 10, 2 pixels below the top of the row. With a font height of 13
            // the row height is 21, so row 3 is clicked at y 65.
            Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, row * rowHeight + 2, 0));
            Assert.False(font.Selected);

            // Answering No to each box keeps the repair going without registering.
            AnswerMessageBoxes(DialogResult.No, () => Call(scan, "btnRepairProblems_Click", this, EventArgs.Empty));
            WaitFor(() => Get<TabControl>(scan, "tabScan").SelectedIndex == 4);

            Assert.True(ValueExists(Registry.LocalMachine, FontsKey, "QR Test Missing Font"));
            Assert.False(ValueExists(Registry.LocalMachine, FontsKey, "QR Test Missing Font 2"));
            // The test expects subitem 2 to read 1 and subitem 3 to be subitem 1 less one. For
            // example, if subitem 1 reads 5, subitem 3 must read 4.
            ListViewItem fontReport = Get<ListView>(scan, "lstReports").Items.Cast<ListViewItem>().Single(i => i.Text == "Font Entries");
            Assert.Equal("1", fontReport.SubItems[2].Text);
            Assert.Equal(int.Parse(fontReport.SubItems[1].Text) - 1, int.Parse(fontReport.SubItems[3].Text));
        }

        /// <summary>
        /// Its scan always throws an IOException and its clean does nothing, so the scan page has a
        /// failure to report.
        /// </summary>
        private class FailingPlugin : PluginBase
        {
            public FailingPlugin() { pluginName = "Qr Failing"; }

            public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items) { throw new IOException("qr test failure"); }

            public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo) { }
        }

        [Fact]
        public void Scan_APluginThatFails_IsReportedToTheUser()
        {
            // It is added after the constructor's scan has run, so only the new control built
            // below lists it.
            AppInstance.Instance.PluginsToScan.Add(new FailingPlugin());
            using (ScanControl failing = new ScanControl())
            {
                failing.CreateControl();
                failing.RefreshData();
                Get<CheckBox>(failing, "chkAutomaticallyRepairErrors").Checked = false;
                CheckedListBox plugins = Get<CheckedListBox>(failing, "lstSelectScanItems");
                // Only the entry whose text equals the pluginName set in FailingPlugin is ticked,
                // so the scan runs the throwing plugin alone.
                for (int i = 0; i < plugins.Items.Count; i++) plugins.SetItemChecked(i, (string)plugins.Items[i] == "Qr Failing");

                // Exactly one message box is expected during that scan, and each box shown is
                // answered OK.
                Assert.Single(AnswerMessageBoxes(DialogResult.OK, () =>
                {
                    Call(failing, "btnScan_Click", this, EventArgs.Empty);
                    WaitFor(() => Get<TabControl>(failing, "tabScan").SelectedIndex == 2);
                }));
            }
        }

        [Fact]
        public void Repair_Unregistered_OffersToRegister_AndRepairsOnlyFontEntriesWithABackup()
        {
            // No repair options are set here, so this repairs the selected Qr problems left by the
            // constructor's scan.
            int shown = AnswerMessageBoxes(DialogResult.No, () => Call(scan, "btnRepairProblems_Click", this, EventArgs.Empty)).Count;
            WaitFor(() => Get<TabControl>(scan, "tabScan").SelectedIndex == 4);

            // The one box is the offer to register, which the No answer declines.
            Assert.Equal(1, shown);
            Assert.False(ValueExists(Registry.LocalMachine, FontsKey, "QR Test Missing Font"));
            Assert.True(ValueExists(Registry.CurrentUser, RunKey, "QrTestMissingRun"));
            // Exactly one backup must be stamped at or after `started`.
            Assert.Single(BackupsProcessor.GetValidBackupFiles(), b => b.BackupTime >= started);
        }
    }
}

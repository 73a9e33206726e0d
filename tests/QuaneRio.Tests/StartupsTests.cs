/*
 * Plants two Run entries for the current user and checks that the startups page lists each one
 * with its command. Pressing Remove with nothing ticked must change nothing, and pressing it with
 * one entry ticked must delete only that entry from the list and the registry. Dispose deletes
 * both values, ignoring any that are already gone.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace QuaneRio.Tests
{
    public class StartupsTests : TestBase, IDisposable
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public StartupsTests()
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                run.SetValue("QrTestStartupA", "/usr/bin/a --start");
                run.SetValue("QrTestStartupB", "/usr/bin/b");
            }
        }

        public void Dispose()
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                run.DeleteValue("QrTestStartupA", false);
                run.DeleteValue("QrTestStartupB", false);
            }
        }

        [Fact]
        public void ManageStartups_ListsTheRunEntries_AndRemovesOnlyTheTickedOne()
        {
            ManageStartupsControl control = new ManageStartupsControl();
            control.RefreshData();
            ListView list = Get<ListView>(control, "lstStartups");
            ListViewItem a = list.Items.Cast<ListViewItem>().Single(i => i.Text == "QrTestStartupA");
            // Subitem 1 must show the command exactly as it was stored.
            Assert.Equal("/usr/bin/a --start", a.SubItems[1].Text);
            int count = list.Items.Count;

            // Nothing is ticked yet, so the count must stay the same.
            Call(control, "btnRemoveStartup_Click", this, EventArgs.Empty);
            Assert.Equal(count, list.Items.Count);

            a.Checked = true;
            Call(control, "btnRemoveStartup_Click", this, EventArgs.Empty);
            Assert.Equal(count - 1, list.Items.Count);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                Assert.Null(run.GetValue("QrTestStartupA"));
                // Only the ticked entry may be deleted, so B must still be there.
                Assert.NotNull(run.GetValue("QrTestStartupB"));
            }
        }
    }
}

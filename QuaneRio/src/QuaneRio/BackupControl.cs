/*
 * Lists the backup files found on disk with checkboxes and lets the user restore or delete the
 * ticked ones. The tab control acts as a state switch. Page 0 shows a searching message, page 1
 * shows the list and buttons, and page 2 shows a restoring message; IsBusy reads that index.
 * RefreshData and the restore button switch to page 0 or 2 and queue work on the thread pool. Both
 * paths end in ScanForBackups, which marshals UpdateBackupsList back to the UI thread to refill
 * the list and return to page 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using QuaneRio.Controls;
using QuaneRio.LanguageManager;
using QuaneRio.Framework;

namespace QuaneRio
{
    public partial class BackupControl : UserControl
    {
        /// <summary>
        /// Results of the latest scan. The worker thread replaces this list with a new one, and
        /// UpdateBackupsList reads it on the UI thread after Invoke.
        /// </summary>
        List<Backup> backups = new List<Backup>();
        /// <summary>
        /// Copy of the checkbox state, taken on the UI thread when a restore starts, so the worker
        /// thread reads this field rather than the control.
        /// </summary>
        bool deleteBackupAfterRestore;

        public BackupControl()
        {
            InitializeComponent();

            // Gives the title label two bold black style entries before its translated text is
            // assigned.
            this.lblBackupsTitle.FontIsBold.AddRange(new bool[] { true, true });
            this.lblBackupsTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });

            this.chkDeleteBackupAfterRestore.Checked = AppInstance.Instance.DeleteBackupAfterRestore;

            // Starts on the list page, so IsBusy stays false until RefreshData begins a scan.
            this.tabBackups.SelectedIndex = 1;

            // The leading newlines push the message below the loading image, which the label
            // centres together with its text.
            this.lblSearchingBackups.Text = string.Format("{0}{0}{0}{0}{1}", Environment.NewLine, LangManager.Instance.GetTranslation("backupControl.lblSearchingBackups", @"Please Wait. Searching for Backups..."));
            this.btnRemoveBackup.Text = LangManager.Instance.GetTranslation("backupControl.btnRemoveBackup", @"Remove");
            this.btnRestoreBackup.Text = LangManager.Instance.GetTranslation("backupControl.btnRestoreBackup", @"Restore Backup");
            this.chkDeleteBackupAfterRestore.Text = LangManager.Instance.GetTranslation("backupControl.chkDeleteBackupAfterRestore", @"Delete Backup After Restore");
            this.lblBackupsInfo.Text = LangManager.Instance.GetTranslation("backupControl.lblBackupsInfo", @"We recommend that you use caution when restoring the registry as it can affect the functionality of your software. Use this feature only when you need to restore to a previous working state. Once restored the process can not be reversed.");
            this.lblBackupsTitle.Text = LangManager.Instance.GetTranslation("backupControl.lblBackupsTitle", @"MANAGE|Backups");
            this.lblRestoringBackups.Text = string.Format("{0}{0}{0}{0}{1}", Environment.NewLine, LangManager.Instance.GetTranslation("backupControl.lblRestoringBackups", @"Please Wait. Restoring Backup(s)..."));
        }



        public bool IsBusy
        {
            get { return this.tabBackups.SelectedIndex != 1; }
        }


        public void RefreshData()
        {
            // Shows the searching page first, so IsBusy is true until UpdateBackupsList runs.
            this.tabBackups.SelectedIndex = 0;

            backups.Clear();

            ThreadPool.QueueUserWorkItem(this.ScanForBackups);
        }

        void ScanForBackups(object nullValue)
        {
            // Runs on a thread-pool thread, either queued by RefreshData or called at the end of
            // RestoreBackups. Invoke then blocks until the list is rebuilt on the UI thread.
            backups = BackupsProcessor.GetValidBackupFiles();

            this.Invoke(new MethodInvoker(this.UpdateBackupsList));
        }

        void UpdateBackupsList()
        {
            this.tabBackups.SelectedIndex = 1;

            lstBackups.Items.Clear();

            foreach (Backup backup in backups)
            {
                // The first column holds the file name without its extension, and restore and
                // remove rebuild the path from this text. For example, Backup1.zip shows as
                // Backup1 and maps back to Backup1.zip in the backups folder. The time shows the
                // abbreviated weekday, the full month name and a 12-hour clock with AM/PM.
                ListViewItem item = new ListViewItem(new string[] { Path.GetFileNameWithoutExtension(backup.FileName), backup.BackupTime.ToString("ddd, dd MMMM yyyy hh:mm:ss tt") });
                lstBackups.Items.Add(item);
            }
        }

        private void btnRestoreBackup_Click(object sender, EventArgs e)
        {
            // Reads the ticked row names now, on the UI thread, so the worker gets a plain list
            // instead of the ListView. With nothing ticked, the worker only rescans.
            List<string> restoreList = new List<string>();
            foreach (ListViewItem item in lstBackups.CheckedItems)
            {
                restoreList.Add(item.Text);
            }
            deleteBackupAfterRestore = chkDeleteBackupAfterRestore.Checked;
            this.tabBackups.SelectedIndex = 2;
            ThreadPool.QueueUserWorkItem(this.RestoreBackups, restoreList);
        }

        private void btnRemoveBackup_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstBackups.CheckedItems)
            {
                try
                {
                    // Each ticked row is handled on its own. If deleting throws, the exception is
                    // swallowed and that row stays listed; if the file is already missing, the row
                    // is simply dropped.
                    string fileName = Path.Combine(Constants.BackupsFolderName, item.Text + ".zip");
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    item.Remove();                        
                }
                catch { }
            }
        }

        void RestoreBackups(object userState)
        {
            List<string> backupFileList = (List<string>)userState;
            foreach (string item in backupFileList)
            {
                // Names whose file is no longer in the backups folder are skipped without notice.
                string fileName = Path.Combine(Constants.BackupsFolderName, item + ".zip");
                if (File.Exists(fileName))
                {
                    try
                    {
                        BackupsProcessor.RevertBackup(fileName, deleteBackupAfterRestore);
                    }
                    catch { } // RevertBackup has logged why; the other ticked backups are still restored
                }
            }

            // Rescans on this same worker thread so the list reflects restored or deleted backups
            // and the page returns to the list.
            ScanForBackups(null);
        }

        private void chkDeleteBackupAfterRestore_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the choice to the shared app settings at once, so it also becomes the
            // starting value the next time the control is built.
            AppInstance.Instance.DeleteBackupAfterRestore = this.chkDeleteBackupAfterRestore.Checked;
        }
    }
}

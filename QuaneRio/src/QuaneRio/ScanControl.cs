/*
 * Drives a five-page scan-and-repair flow on one tab control: choosing plugins (page 0), scanning
 * (1), results (2), fixing (3) and the report (4). A single BackgroundWorker runs both the scan
 * and the clean, and the scanType field picks the branch in worker_DoWork and
 * worker_RunWorkerCompleted, so it must be set before each RunWorkerAsync. Plugins, the shared
 * ItemsToClean list, the last selection and the two option flags all live on AppInstance.Instance.
 * Progress reports carry a ScanResult that updates the matching ScanItemControl and the running
 * total, and completion either shows the results grid or builds the per-plugin report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.Framework;
using QuaneRio.LanguageManager;
using QuaneRio.Logging;

namespace QuaneRio
{
    public partial class ScanControl : UserControl
    {
        #region Fields

        /// <summary>
        /// One worker serves both scanning and cleaning; it reports progress and accepts
        /// cancellation requests.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Copied from the checkbox on the UI thread when a scan starts, so the cleaning branch on
        /// the worker thread reads a field rather than the control.
        /// </summary>
        private bool createRestorePoint;
        private ScanType scanType;
        /// <summary>
        /// Rebuilt from zero in every progress report by summing the item controls' counts.
        /// </summary>
        private int totalErrorsCount;
        /// <summary>
        /// Set only when an unregistered user answers Yes in btnRepairProblems_Click, and read once
        /// cleaning completes.
        /// </summary>
        private bool redirectToRegister;

        /// <summary>
        /// Raised only at the end of a cleaning run, and only if the flag above is set and a
        /// handler is attached.
        /// </summary>
        public event MethodInvoker RedirectToRegister;

        private enum ScanType
        {
            Scan = 0,
            Clean = 1,
        }

        #endregion

        #region Construction

        public ScanControl()
        {
            InitializeComponent();

            // Group rows of the hidden plugin-name column use ColumnHeaderViewer for their
            // content, so grouped errors show under a header per plugin.
            colPluginName.CellStyles[typeof(KNOCKS.WinControls.Grids.GroupRowCellStyle)].CustomContentViewerType = typeof(ColumnHeaderViewer);

            // Each AddRange supplies one entry per '|'-separated segment of the label text;
            // lblTip's text has three segments and so gets three entries.
            lblSelectScanItemsTip.FontIsBold.AddRange(new[] { true, false }); lblSelectScanItemsTip.ForeColors.AddRange(new[] { Color.Black, Color.Black });
            lblSelectScanItemsTitle.FontIsBold.AddRange(new[] { true, false }); lblSelectScanItemsTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });
            lblTip.FontIsBold.AddRange(new[] { true, false, true }); lblTip.ForeColors.AddRange(new[] { Color.Orange, Color.Black, Color.Black });
            lblScanTitle.FontIsBold.AddRange(new[] { true, true }); lblScanTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });
            lblScanTotalProblemsFound.FontIsBold.AddRange(new[] { true, true }); lblScanTotalProblemsFound.ForeColors.AddRange(new[] { Color.DarkBlue, Color.Red });
            lblScanResultsTitle.FontIsBold.AddRange(new[] { true, true }); lblScanResultsTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });
            lblScanResultsTotalProblemsFound.FontIsBold.AddRange(new[] { true, true }); lblScanResultsTotalProblemsFound.ForeColors.AddRange(new[] { Color.DarkBlue, Color.Red });
            lblScanReportsTitle.FontIsBold.AddRange(new[] { true, true }); lblScanReportsTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });

            // The description column is read-only and bound to ErrorMessage, replacing the null
            // DataPropertyName set in InitializeComponent.
            colDescription.CellStyles[typeof(KNOCKS.WinControls.Grids.TextCellStyle)].AllowEdit = false;
            colDescription.DataPropertyName = "ErrorMessage";
            grdErrors.CellVerticalBorderColor = Color.White;
            grdErrors.GroupByBoxVisible = false;
            grdErrors.HeaderVisible = false;
            // The grid stays bound to bindingSource; only the binding source's DataSource is
            // swapped to ItemsToClean after a scan.
            grdErrors.DataSource = bindingSource;
            grdErrors.BorderStyle = BorderStyle.None;

            foreach (PluginBase p in AppInstance.Instance.PluginsToScan)
            {
                // LastSelectedPlugins holds names wrapped in bars, such as "|Font Entries|Shared
                // DLLs|", so searching for "|name|" matches whole names only.
                lstSelectScanItems.Items.Add(p.PluginName, AppInstance.Instance.LastSelectedPlugins.Contains("|" + p.PluginName + "|"));
            }

            // Setting Checked can raise the CheckedChanged handlers, which only write the same
            // value back to AppInstance.
            chkAutomaticallyRepairErrors.Checked = AppInstance.Instance.AutomaticallyRepairItemsAfterScanning;
            chkCreateRestorePoint.Checked = AppInstance.Instance.CreateSystemRestorePointBeforeScanning;

            this.worker = new BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);

            btnScan.Text = LangManager.Instance.GetTranslation("scanControl.btnScan", "Start Scan");
            lblSelectScanItemsTip.Text = LangManager.Instance.GetTranslation("scanControl.lblSelectScanItemsTip", "Click Start Scan|to fix corrupt  registry entries causing your computer to have errors!");
            chkCreateRestorePoint.Text = LangManager.Instance.GetTranslation("scanControl.chkCreateRestorePoint", "Create a System Restore point before repairing");
            chkAutomaticallyRepairErrors.Text = LangManager.Instance.GetTranslation("scanControl.chkAutomaticallyRepairErrors", "Automatically Repair Errors After Scanning");
            lblTip.Text = LangManager.Instance.GetTranslation("scanControl.lblTip", "Tip:|Leave all the items checked for|better results");
            lblSelectScanItemsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblSelectScanItemsTitle", "SCAN YOUR PC|with options below");
            btnScanCancel.Text = LangManager.Instance.GetTranslation("scanControl.btnScanCancel", "Cancel");
            lblScanTotalProblemsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblScanTotalProblemsFound", "Total Problems Found:");
            lblScanLocation.Text = LangManager.Instance.GetTranslation("scanControl.lblScanLocation", "Scanning...");
            lblScanLocationTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanLocationTitle", "Scan Location");
            lblScanTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanTitle", "SCAN|in progress...");
            btnScanResultsCancel.Text = LangManager.Instance.GetTranslation("scanControl.btnScanResultsCancel", "Cancel");
            btnRepairProblems.Text = LangManager.Instance.GetTranslation("scanControl.btnRepairProblems", "Repair Problems");
            lblScanResultsTotalProblemsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblScanResultsTotalProblemsFound", "Total Problems Found:");
            lblScanResultsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanResultsTitle", "Scan|RESULTS");
            // The leading blank lines push the text below the loading image, which is centred in
            // the same label.
            lblPleaseWait.Text = Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + LangManager.Instance.GetTranslation("scanControl.lblPleaseWait", "Please wait. Fixing Errors...");
            lblScanReportsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanReportsTitle", "Scan|REPORTS");
            // Each translation lookup falls back to the given default text.
            lblTotalErrorsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsFound", "Errros Found:");
            lblTotalErrorsCleaned.Text = LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsCleaned", "Errors Cleaned:");
        }

        #endregion

        #region Public

        public void RefreshData()
        {
            // While a job runs nothing is reset, so calling this mid-scan leaves the visible page
            // and the shared list alone.
            if (!worker.IsBusy)
            {
                tabScan.SelectedIndex = 0;

                totalErrorsCount = 0;
                AppInstance.Instance.ItemsToClean.Clear();
                // Automatic repair can only be switched on by registered users.
                chkAutomaticallyRepairErrors.Enabled = AppInstance.Instance.IsRegistered;
            }
        }

        public bool IsBusy
        {
            get { return worker.IsBusy; }
        }

        public void CancelScan()
        {
            if (worker.IsBusy)
            {
                // Cancellation is only requested here; the worker decides when to stop.
                worker.CancelAsync();

                // DoEvents lets the worker's completion callback run on this thread, and that
                // completion is what ends the wait, so the completion handler runs before this
                // method returns.
                while (worker.CancellationPending)
                    Application.DoEvents();
            }
        }

        #endregion

        #region Control events

        /// <summary>
        /// Resets the item controls, copies the checked list into each plugin's Selected flag,
        /// stores the selection and starts the scan; with nothing checked it returns without
        /// changing page.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            // reset all the Scanitem Controls
            foreach (Control ctrl in pnlScanItems.Controls)
            {
                ScanItemControl sc = ctrl as ScanItemControl;
                if (sc != null)
                {
                    sc.Status = ScanItemStatus.Unknown;
                    sc.ErrorCount = 0;
                }
            }

            string sSelectedItems = "|";
            bool somethingSelected = false;
            foreach (PluginBase b in AppInstance.Instance.PluginsToScan)
            {
                // Every plugin is cleared first, so one left unchecked this time is not scanned
                // because of an earlier run.
                b.Selected = false;

                foreach (string s in lstSelectScanItems.CheckedItems)
                {
                    if (b.PluginName == s)
                    {
                        somethingSelected = true;
                        b.Selected = true;
                        // Names are appended in PluginsToScan order; checking Shared DLLs and Font
                        // Entries yields them in plugin order, not click order.
                        sSelectedItems += b.PluginName + "|";
                    }
                }
            }

            // Returning here leaves the page, the worker and LastSelectedPlugins untouched.
            if (!somethingSelected)
                return;

            AppInstance.Instance.LastSelectedPlugins = sSelectedItems;

            tabScan.SelectedIndex = 1;

            // worker_DoWork reads scanType, so it must be set before RunWorkerAsync.
            scanType = ScanType.Scan;
            createRestorePoint = chkCreateRestorePoint.Checked;

            // Lets the switch to the scanning page paint before work begins.
            Application.DoEvents();
            pnlScanStatus.Visible = btnScanCancel.Visible = true;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread; a failed or cancelled run takes the same path as a finished one
        /// and shows whatever ItemsToClean holds.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.LogError("ScanControl.Worker", e.Error.Message, e.Error.StackTrace);
                MessageBox.Show(e.Error.Message, "QuaneRio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Scan Complete..
            if (scanType == ScanType.Scan)
            {
                // go onto step 3
                pnlScanStatus.Visible = btnScanCancel.Visible = false;
                lblScanLocation.Text = "";

                // With no findings there is nothing to repair, so the button is hidden.
                btnRepairProblems.Visible = (AppInstance.Instance.ItemsToClean.Count != 0);

                tabScan.SelectedIndex = 2;

                bindingSource.DataSource = AppInstance.Instance.ItemsToClean;
                // The list was filled by the worker, so the grid is told to reread its rows; false
                // means the item schema has not changed.
                bindingSource.ResetBindings(false);

                // reset all the Scanitem Controls
                foreach (Control ctrl in pnlScanItems.Controls)
                {
                    ScanItemControl sc = ctrl as ScanItemControl;
                    if (sc != null)
                    {
                        // Only the status is reset here; error counts stay visible until the next
                        // Start Scan.
                        sc.Status = ScanItemStatus.Unknown;
                    }
                }

                if (chkAutomaticallyRepairErrors.Checked)
                {
                    // Starts cleaning straight away with the same handler the Repair button uses,
                    // including the registration prompt.
                    btnRepairProblems_Click(this, null);
                }
            }
            else // Cleaning complete
            {
                // show the report
                tabScan.SelectedIndex = 4;

                Dictionary<string, string> pluginsErrorCount = new Dictionary<string, string>();
                foreach (PluginBase p in AppInstance.Instance.PluginsToScan)
                {
                    // Every plugin starts at "0|0|0" (total|cleaned|ignored) so it appears in the
                    // report even with no findings; three Font Entries items, two cleaned and one
                    // ignored, end as "3|2|1".
                    pluginsErrorCount.Add(p.PluginName, "0|0|0");
                }

                int cleanedErrorCount = 0;
                foreach (CleaningInfo i in AppInstance.Instance.ItemsToClean)
                {
                    int totalCount = 0, cleanCount = 0, ignoredCount = 0;
                    // A plugin name not in PluginsToScan starts from zero, and the assignment
                    // below adds it as a new key.
                    if (pluginsErrorCount.ContainsKey(i.PluginName))
                    {
                        string[] items = pluginsErrorCount[i.PluginName].Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        totalCount = Convert.ToInt32(items[0]);
                        cleanCount = Convert.ToInt32(items[1]);
                        ignoredCount = Convert.ToInt32(items[2]);
                    }

                    totalCount++;
                    if (i.IsCleaned)
                    {
                        cleanCount++;
                        cleanedErrorCount++;
                    }

                    // Cleaned and ignored are counted independently, so one item can raise both
                    // counts.
                    if (i.Ignore)
                    {
                        ignoredCount++;
                    }

                    pluginsErrorCount[i.PluginName] = string.Format("{0}|{1}|{2}", totalCount, cleanCount, ignoredCount);
                }

                lstReports.Items.Clear();
                foreach (string k in pluginsErrorCount.Keys)
                {
                    string[] items = pluginsErrorCount[k].Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    lstReports.Items.Add(new ListViewItem(new String[] { k, items[0], items[1], items[2] }));
                }

                // The found total is the whole ItemsToClean count, including items of plugins that
                // were skipped during cleaning.
                lblTotalErrorsFound.Text = string.Format("{0} {1}", LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsFound", "Errors Found: "), AppInstance.Instance.ItemsToClean.Count);
                lblTotalErrorsCleaned.Text = string.Format("{0} {1}", LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsCleaned", "Errors Cleaned:"), cleanedErrorCount);

                if (redirectToRegister && RedirectToRegister != null)
                {
                    RedirectToRegister();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call, with a ScanResult expected as
        /// UserState.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ScanResult sr = e.UserState as ScanResult;
            totalErrorsCount = 0;

            // find and update relevant ScanItemControl
            foreach (Control ctrl in pnlScanItems.Controls)
            {
                ScanItemControl sc = ctrl as ScanItemControl;
                if (sc != null)
                {
                    // Controls are matched by caption, so a plugin name must equal an item's
                    // ItemText exactly; otherwise only the location text changes.
                    if (sc.ItemText == sr.PluginName)
                    {
                        sc.Status = sr.Status;
                        sc.ErrorCount = sr.ErrorCount;
                    }

                    // Summing every control rather than adding the new count means repeated
                    // reports for one plugin never double-count; controls showing 4 and 7 give 11.
                    totalErrorsCount += sc.ErrorCount;
                }
            }

            lblScanLocation.Text = sr.InfoText;

            // Both labels get the "caption|count" text, so the results page already shows the
            // final total when it opens.
            lblScanTotalProblemsFound.Text = lblScanResultsTotalProblemsFound.Text = string.Format("{0}|{1}", LangManager.Instance.GetTranslation("scanControl.lblScanTotalProblemsFound", "Total Problems Found:"), totalErrorsCount);
        }

        /// <summary>
        /// Runs on the worker thread; plugins receive the worker so they can report progress from
        /// inside ScanNow and CleanNow.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (scanType == ScanType.Scan)
            {
                // Each selected plugin appends its findings to the freshly cleared shared list.
                AppInstance.Instance.ItemsToClean.Clear();

                foreach (PluginBase b in AppInstance.Instance.PluginsToScan)
                {
                    if (b.Selected)
                        b.ScanNow(worker, AppInstance.Instance.ItemsToClean);
                }
            }
            else
            {
                // At most one restore point per repair job, and none when there is nothing to
                // clean; its return value is not checked.
                if (createRestorePoint && AppInstance.Instance.ItemsToClean.Count > 0)
                {
                    // create a single system restore point for the current repair job
                    CreateRestorePoint();
                }

                bool saveRegistryBackups = true;
                // A uniquely named folder under the backups folder is shared by every plugin in
                // this job.
                string backupFolder = Path.Combine(Constants.BackupsFolderName, BackupHelper.GetUniqueName(Constants.BackupsFolderName));
                // Each CleanNow call adds to this one list, so all backups are zipped together
                // after the loop.
                List<BackupInfo> backups = new List<BackupInfo>();

                foreach (PluginBase b in AppInstance.Instance.PluginsToScan)
                {
                    if (b.Selected)
                    {
                        // if not registered, only clean font entries and file associations
                        if (!AppInstance.Instance.IsRegistered &&
                            !(b.PluginName == "Font Entries" || b.PluginName == "File Associations"))
                        {
                            // Without registration only Font Entries and File Associations are
                            // cleaned; items of other plugins stay in ItemsToClean and still count
                            // as found in the report.
                            continue;
                        }

                        b.CleanNow(worker, AppInstance.Instance.ItemsToClean, saveRegistryBackups, backupFolder, backups);
                    }
                }

                if (saveRegistryBackups)
                {
                    BackupHelper.SaveBackupAsZip(backups, backupFolder);
                }
            }
        }

        private void btnScanCancel_Click(object sender, EventArgs e)
        {
            // Unlike CancelScan, this returns at once; the page changes when the completion
            // handler runs.
            worker.CancelAsync();
        }

        private void btnRepairProblems_Click(object sender, EventArgs e)
        {
            // Cleared on every repair so an earlier Yes does not carry over.
            redirectToRegister = false;
            if (!AppInstance.Instance.IsRegistered && AppInstance.Instance.ItemsToClean.Count > 0)
            {
                string unregisteredMessage = LangManager.Instance.GetTranslation("scanControl.UnRegisteredMessage", "");

                int total = AppInstance.Instance.ItemsToClean.Count;
                int fileTypeAndFonts = 0;
                foreach (CleaningInfo i in AppInstance.Instance.ItemsToClean)
                {
                    if (i.PluginName == "Font Entries" || i.PluginName == "File Associations")
                    {
                        fileTypeAndFonts++;
                    }
                }

                // The message gets the total, the Font Entries plus File Associations count, and
                // the rest; 10 items with 3 such items give 10, 3 and 7. The answer only sets the
                // flag, and cleaning starts either way.
                if (MessageBox.Show(string.Format(unregisteredMessage, total, fileTypeAndFonts, total - fileTypeAndFonts), "QuaneRio", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    redirectToRegister = true;
                }
            }

            // Page 3 is the fixing page; the report page is 4.
            tabScan.SelectedIndex = 3;

            // Must be set before RunWorkerAsync so worker_DoWork takes the cleaning branch.
            scanType = ScanType.Clean;
            Application.DoEvents();
            worker.RunWorkerAsync();
        }

        private void btnScanResultsCancel_Click(object sender, EventArgs e)
        {
            // Returns to the selection page without clearing ItemsToClean; RefreshData does that.
            tabScan.SelectedIndex = 0;
        }

        #endregion

        #region private

        /// <summary>
        /// Calls the WMI SystemRestore class's CreateRestorePoint in the local root\default
        /// namespace and returns its ReturnValue, or -1 after logging any exception.
        /// </summary>
        private int CreateRestorePoint()
        {
            try
            {
                ManagementScope scope = new ManagementScope("\\\\localhost" + "\\root\\default");
                ManagementPath path = new ManagementPath("SystemRestore");
                ManagementClass systemRestore = new ManagementClass(scope, path, null);

                System.Management.ManagementBaseObject inParams = systemRestore.GetMethodParameters("CreateRestorePoint");

                inParams["Description"] = "QuaneRio Restore Point";
                inParams["RestorePointType"] = 0; // APPLICATION_INSTALL
                inParams["EventType"] = 100; // BEGIN_SYSTEM_CHANGE

                ManagementBaseObject outParams = systemRestore.InvokeMethod("CreateRestorePoint", inParams, null);
                return Convert.ToInt32(outParams["ReturnValue"]);
            }
            catch (Exception e)
            {
                Logger.LogError("RestorePoint.Create", e.Message, e.StackTrace);
            }

            return -1;
        }

        #endregion

        private void chkAutomaticallyRepairErrors_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, including when the constructor sets the initial value.
            AppInstance.Instance.AutomaticallyRepairItemsAfterScanning = chkAutomaticallyRepairErrors.Checked;
        }

        private void chkCreateRestorePoint_CheckedChanged(object sender, EventArgs e)
        {
            // Read back by the constructor the next time the control is created.
            AppInstance.Instance.CreateSystemRestorePointBeforeScanning = chkCreateRestorePoint.Checked;
        }
    }
}

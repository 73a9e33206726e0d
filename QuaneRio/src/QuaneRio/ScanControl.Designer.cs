namespace QuaneRio
{
    partial class ScanControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanControl));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabScan = new QuaneRio.Controls.CustomTabControl();
            this.tpSelectScanItems = new System.Windows.Forms.TabPage();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblSelectScanItemsTip = new QuaneRio.Controls.MultiFontLabel();
            this.pnlScanSelection = new QuaneRio.Controls.RoundPanel();
            this.lstSelectScanItems = new System.Windows.Forms.CheckedListBox();
            this.chkCreateRestorePoint = new System.Windows.Forms.CheckBox();
            this.chkAutomaticallyRepairErrors = new System.Windows.Forms.CheckBox();
            this.lblTip = new QuaneRio.Controls.MultiFontLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSelectScanItemsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.tpScan = new System.Windows.Forms.TabPage();
            this.btnScanCancel = new System.Windows.Forms.Button();
            this.pnlScanItems = new System.Windows.Forms.Panel();
            this.scanItem6 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem11 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem1 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem8 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem2 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem7 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem9 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem12 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem3 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem5 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem10 = new QuaneRio.Controls.ScanItemControl();
            this.scanItem4 = new QuaneRio.Controls.ScanItemControl();
            this.lblScanTotalProblemsFound = new QuaneRio.Controls.MultiFontLabel();
            this.pnlScanStatus = new QuaneRio.Controls.RoundPanel();
            this.lblScanLocation = new System.Windows.Forms.Label();
            this.lblScanLocationTitle = new System.Windows.Forms.Label();
            this.lblScanTitle = new QuaneRio.Controls.MultiFontLabel();
            this.tpScanResults = new System.Windows.Forms.TabPage();
            this.btnScanResultsCancel = new System.Windows.Forms.Button();
            this.btnRepairProblems = new System.Windows.Forms.Button();
            this.lblScanResultsTotalProblemsFound = new QuaneRio.Controls.MultiFontLabel();
            this.roundPanel2 = new QuaneRio.Controls.RoundPanel();
            this.grdErrors = new KNOCKS.WinControls.Grids.BoundGrid();
            this.colSelected = new KNOCKS.WinControls.Grids.Column();
            this.colPluginName = new KNOCKS.WinControls.Grids.Column();
            this.colDescription = new KNOCKS.WinControls.Grids.Column();
            this.sortRule1 = new KNOCKS.WinControls.Grids.SortRule(this.colPluginName, KNOCKS.WinControls.Grids.SortDirection.Ascending);
            this.columnHeaderCellStyle1 = new KNOCKS.WinControls.Grids.ColumnHeaderCellStyle();
            this.cellStyle1 = new KNOCKS.WinControls.Grids.CellStyle();
            this.groupRowCellStyle1 = new KNOCKS.WinControls.Grids.GroupRowCellStyle();
            this.expandCellButtonStyle1 = new KNOCKS.WinControls.Grids.ExpandCellButtonStyle();
            this.ellipsisCellButtonStyle1 = new KNOCKS.WinControls.Grids.EllipsisCellButtonStyle();
            this.dropDownCellButtonStyle1 = new KNOCKS.WinControls.Grids.DropDownCellButtonStyle();
            this.checkBoxCellButtonStyle1 = new KNOCKS.WinControls.Grids.CheckBoxCellButtonStyle();
            this.textCellButtonStyle1 = new KNOCKS.WinControls.Grids.TextCellButtonStyle();
            this.lblScanResultsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.tpFixingErrors = new System.Windows.Forms.TabPage();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.tpScanReport = new System.Windows.Forms.TabPage();
            this.lblScanReportsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.shadowedPanel1 = new QuaneRio.Controls.RoundPanel();
            this.lstReports = new System.Windows.Forms.ListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblTotalErrorsFound = new System.Windows.Forms.Label();
            this.lblTotalErrorsCleaned = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tabScan.SuspendLayout();
            this.tpSelectScanItems.SuspendLayout();
            this.pnlScanSelection.SuspendLayout();
            this.tpScan.SuspendLayout();
            this.pnlScanItems.SuspendLayout();
            this.pnlScanStatus.SuspendLayout();
            this.tpScanResults.SuspendLayout();
            this.roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrors)).BeginInit();
            this.tpFixingErrors.SuspendLayout();
            this.tpScanReport.SuspendLayout();
            this.shadowedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(QuaneRio.Framework.CleaningInfo);
            // 
            // tabScan
            // 
            this.tabScan.Controls.Add(this.tpSelectScanItems);
            this.tabScan.Controls.Add(this.tpScan);
            this.tabScan.Controls.Add(this.tpScanResults);
            this.tabScan.Controls.Add(this.tpFixingErrors);
            this.tabScan.Controls.Add(this.tpScanReport);
            this.tabScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabScan.ItemSize = new System.Drawing.Size(10, 5);
            this.tabScan.Location = new System.Drawing.Point(0, 0);
            this.tabScan.Name = "tabScan";
            this.tabScan.Padding = new System.Drawing.Point(0, 0);
            this.tabScan.SelectedIndex = 0;
            this.tabScan.Size = new System.Drawing.Size(712, 332);
            this.tabScan.TabIndex = 1;
            // 
            // tpSelectScanItems
            // 
            this.tpSelectScanItems.BackColor = System.Drawing.Color.White;
            this.tpSelectScanItems.Controls.Add(this.btnScan);
            this.tpSelectScanItems.Controls.Add(this.lblSelectScanItemsTip);
            this.tpSelectScanItems.Controls.Add(this.pnlScanSelection);
            this.tpSelectScanItems.Controls.Add(this.lblSelectScanItemsTitle);
            this.tpSelectScanItems.Location = new System.Drawing.Point(4, 9);
            this.tpSelectScanItems.Name = "tpSelectScanItems";
            this.tpSelectScanItems.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectScanItems.Size = new System.Drawing.Size(704, 319);
            this.tpSelectScanItems.TabIndex = 0;
            this.tpSelectScanItems.Text = "Select ScanItems";
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.OliveDrab;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.ForeColor = System.Drawing.Color.White;
            this.btnScan.Location = new System.Drawing.Point(423, 273);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(136, 29);
            this.btnScan.TabIndex = 7;
            this.btnScan.Text = "Start Scan";
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblSelectScanItemsTip
            // 
            this.lblSelectScanItemsTip.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectScanItemsTip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectScanItemsTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblSelectScanItemsTip.Location = new System.Drawing.Point(38, 248);
            this.lblSelectScanItemsTip.Name = "lblSelectScanItemsTip";
            this.lblSelectScanItemsTip.Size = new System.Drawing.Size(511, 16);
            this.lblSelectScanItemsTip.TabIndex = 6;
            this.lblSelectScanItemsTip.Text = "Click Start Scan|to fix corrupt  registry entries causing your computer to have er" +
                "rors!";
            // 
            // pnlScanSelection
            // 
            this.pnlScanSelection.BackGroundColor = System.Drawing.Color.White;
            this.pnlScanSelection.BackGroundGradientColor = System.Drawing.Color.White;
            this.pnlScanSelection.BackGroundImage = null;
            this.pnlScanSelection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlScanSelection.BorderColor = System.Drawing.Color.Silver;
            this.pnlScanSelection.BorderThickness = 1;
            this.pnlScanSelection.Controls.Add(this.lstSelectScanItems);
            this.pnlScanSelection.Controls.Add(this.chkCreateRestorePoint);
            this.pnlScanSelection.Controls.Add(this.chkAutomaticallyRepairErrors);
            this.pnlScanSelection.Controls.Add(this.lblTip);
            this.pnlScanSelection.Controls.Add(this.panel1);
            this.pnlScanSelection.DropShadow = true;
            this.pnlScanSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlScanSelection.Location = new System.Drawing.Point(37, 28);
            this.pnlScanSelection.Name = "pnlScanSelection";
            this.pnlScanSelection.Rounded = true;
            this.pnlScanSelection.RoundedCornerWidth = 5;
            this.pnlScanSelection.ShadowWidth = 3;
            this.pnlScanSelection.Size = new System.Drawing.Size(522, 217);
            this.pnlScanSelection.TabIndex = 4;
            // 
            // lstSelectScanItems
            // 
            this.lstSelectScanItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSelectScanItems.CheckOnClick = true;
            this.lstSelectScanItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelectScanItems.FormattingEnabled = true;
            this.lstSelectScanItems.Location = new System.Drawing.Point(154, 45);
            this.lstSelectScanItems.MultiColumn = true;
            this.lstSelectScanItems.Name = "lstSelectScanItems";
            this.lstSelectScanItems.Size = new System.Drawing.Size(365, 90);
            this.lstSelectScanItems.TabIndex = 9;
            // 
            // chkCreateRestorePoint
            // 
            this.chkCreateRestorePoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCreateRestorePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCreateRestorePoint.Location = new System.Drawing.Point(244, 182);
            this.chkCreateRestorePoint.Name = "chkCreateRestorePoint";
            this.chkCreateRestorePoint.Size = new System.Drawing.Size(275, 20);
            this.chkCreateRestorePoint.TabIndex = 8;
            this.chkCreateRestorePoint.Text = "Create a System Restore point before repairing";
            this.chkCreateRestorePoint.UseVisualStyleBackColor = true;
            this.chkCreateRestorePoint.CheckedChanged += new System.EventHandler(this.chkCreateRestorePoint_CheckedChanged);
            // 
            // chkAutomaticallyRepairErrors
            // 
            this.chkAutomaticallyRepairErrors.Enabled = false;
            this.chkAutomaticallyRepairErrors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutomaticallyRepairErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutomaticallyRepairErrors.Location = new System.Drawing.Point(13, 182);
            this.chkAutomaticallyRepairErrors.Name = "chkAutomaticallyRepairErrors";
            this.chkAutomaticallyRepairErrors.Size = new System.Drawing.Size(225, 20);
            this.chkAutomaticallyRepairErrors.TabIndex = 6;
            this.chkAutomaticallyRepairErrors.Text = "Automatically Repair Errors After Scanning";
            this.chkAutomaticallyRepairErrors.UseVisualStyleBackColor = true;
            this.chkAutomaticallyRepairErrors.CheckedChanged += new System.EventHandler(this.chkAutomaticallyRepairErrors_CheckedChanged);
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = System.Drawing.Color.Orange;
            this.lblTip.Location = new System.Drawing.Point(193, 142);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(290, 16);
            this.lblTip.TabIndex = 5;
            this.lblTip.Text = "Tip:|Leave all the items checked for|better results";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::QuaneRio.Properties.Resources.quanerioscanicon;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(13, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 135);
            this.panel1.TabIndex = 4;
            // 
            // lblSelectScanItemsTitle
            // 
            this.lblSelectScanItemsTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectScanItemsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSelectScanItemsTitle.Location = new System.Drawing.Point(38, 5);
            this.lblSelectScanItemsTitle.Name = "lblSelectScanItemsTitle";
            this.lblSelectScanItemsTitle.Size = new System.Drawing.Size(422, 16);
            this.lblSelectScanItemsTitle.TabIndex = 0;
            this.lblSelectScanItemsTitle.Text = "SCAN YOUR PC|with options below";
            // 
            // tpScan
            // 
            this.tpScan.BackColor = System.Drawing.Color.Transparent;
            this.tpScan.Controls.Add(this.btnScanCancel);
            this.tpScan.Controls.Add(this.pnlScanItems);
            this.tpScan.Controls.Add(this.lblScanTotalProblemsFound);
            this.tpScan.Controls.Add(this.pnlScanStatus);
            this.tpScan.Controls.Add(this.lblScanTitle);
            this.tpScan.Location = new System.Drawing.Point(4, 9);
            this.tpScan.Name = "tpScan";
            this.tpScan.Padding = new System.Windows.Forms.Padding(3);
            this.tpScan.Size = new System.Drawing.Size(704, 319);
            this.tpScan.TabIndex = 1;
            this.tpScan.Text = "Scan";
            // 
            // btnScanCancel
            // 
            this.btnScanCancel.BackColor = System.Drawing.Color.Silver;
            this.btnScanCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanCancel.ForeColor = System.Drawing.Color.White;
            this.btnScanCancel.Location = new System.Drawing.Point(374, 271);
            this.btnScanCancel.Name = "btnScanCancel";
            this.btnScanCancel.Size = new System.Drawing.Size(143, 29);
            this.btnScanCancel.TabIndex = 19;
            this.btnScanCancel.Text = "Cancel";
            this.btnScanCancel.UseVisualStyleBackColor = false;
            this.btnScanCancel.Click += new System.EventHandler(this.btnScanCancel_Click);
            // 
            // pnlScanItems
            // 
            this.pnlScanItems.Controls.Add(this.scanItem6);
            this.pnlScanItems.Controls.Add(this.scanItem11);
            this.pnlScanItems.Controls.Add(this.scanItem1);
            this.pnlScanItems.Controls.Add(this.scanItem8);
            this.pnlScanItems.Controls.Add(this.scanItem2);
            this.pnlScanItems.Controls.Add(this.scanItem7);
            this.pnlScanItems.Controls.Add(this.scanItem9);
            this.pnlScanItems.Controls.Add(this.scanItem12);
            this.pnlScanItems.Controls.Add(this.scanItem3);
            this.pnlScanItems.Controls.Add(this.scanItem5);
            this.pnlScanItems.Controls.Add(this.scanItem10);
            this.pnlScanItems.Controls.Add(this.scanItem4);
            this.pnlScanItems.Location = new System.Drawing.Point(38, 25);
            this.pnlScanItems.Name = "pnlScanItems";
            this.pnlScanItems.Size = new System.Drawing.Size(479, 171);
            this.pnlScanItems.TabIndex = 17;
            // 
            // scanItem6
            // 
            this.scanItem6.BackColor = System.Drawing.Color.White;
            this.scanItem6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem6.BackgroundImage")));
            this.scanItem6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem6.ErrorCount = 0;
            this.scanItem6.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem6.ItemText = "VXD Sections";
            this.scanItem6.Location = new System.Drawing.Point(8, 142);
            this.scanItem6.Name = "scanItem6";
            this.scanItem6.Size = new System.Drawing.Size(217, 22);
            this.scanItem6.TabIndex = 5;
            // 
            // scanItem11
            // 
            this.scanItem11.BackColor = System.Drawing.Color.White;
            this.scanItem11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem11.BackgroundImage")));
            this.scanItem11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem11.ErrorCount = 0;
            this.scanItem11.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem11.ItemText = "Empty Registry Keys";
            this.scanItem11.Location = new System.Drawing.Point(247, 114);
            this.scanItem11.Name = "scanItem11";
            this.scanItem11.Size = new System.Drawing.Size(217, 22);
            this.scanItem11.TabIndex = 10;
            // 
            // scanItem1
            // 
            this.scanItem1.BackColor = System.Drawing.Color.Transparent;
            this.scanItem1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem1.BackgroundImage")));
            this.scanItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem1.ErrorCount = 0;
            this.scanItem1.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem1.ItemText = "COM/ActiveX Entries";
            this.scanItem1.Location = new System.Drawing.Point(8, 2);
            this.scanItem1.Name = "scanItem1";
            this.scanItem1.Size = new System.Drawing.Size(217, 22);
            this.scanItem1.TabIndex = 0;
            // 
            // scanItem8
            // 
            this.scanItem8.BackColor = System.Drawing.Color.White;
            this.scanItem8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem8.BackgroundImage")));
            this.scanItem8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem8.ErrorCount = 0;
            this.scanItem8.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem8.ItemText = "Windows Startup Items";
            this.scanItem8.Location = new System.Drawing.Point(247, 30);
            this.scanItem8.Name = "scanItem8";
            this.scanItem8.Size = new System.Drawing.Size(217, 22);
            this.scanItem8.TabIndex = 7;
            // 
            // scanItem2
            // 
            this.scanItem2.BackColor = System.Drawing.Color.White;
            this.scanItem2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem2.BackgroundImage")));
            this.scanItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem2.ErrorCount = 0;
            this.scanItem2.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem2.ItemText = "Uninstall Entries";
            this.scanItem2.Location = new System.Drawing.Point(8, 30);
            this.scanItem2.Name = "scanItem2";
            this.scanItem2.Size = new System.Drawing.Size(217, 22);
            this.scanItem2.TabIndex = 1;
            // 
            // scanItem7
            // 
            this.scanItem7.BackColor = System.Drawing.Color.White;
            this.scanItem7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem7.BackgroundImage")));
            this.scanItem7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem7.ErrorCount = 0;
            this.scanItem7.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem7.ItemText = "Help Files Information";
            this.scanItem7.Location = new System.Drawing.Point(247, 2);
            this.scanItem7.Name = "scanItem7";
            this.scanItem7.Size = new System.Drawing.Size(217, 22);
            this.scanItem7.TabIndex = 6;
            // 
            // scanItem9
            // 
            this.scanItem9.BackColor = System.Drawing.Color.White;
            this.scanItem9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem9.BackgroundImage")));
            this.scanItem9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem9.ErrorCount = 0;
            this.scanItem9.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem9.ItemText = "File/Path References";
            this.scanItem9.Location = new System.Drawing.Point(247, 58);
            this.scanItem9.Name = "scanItem9";
            this.scanItem9.Size = new System.Drawing.Size(217, 22);
            this.scanItem9.TabIndex = 8;
            // 
            // scanItem12
            // 
            this.scanItem12.BackColor = System.Drawing.Color.White;
            this.scanItem12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem12.BackgroundImage")));
            this.scanItem12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem12.ErrorCount = 0;
            this.scanItem12.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem12.ItemText = "File Associations";
            this.scanItem12.Location = new System.Drawing.Point(247, 142);
            this.scanItem12.Name = "scanItem12";
            this.scanItem12.Size = new System.Drawing.Size(217, 22);
            this.scanItem12.TabIndex = 11;
            // 
            // scanItem3
            // 
            this.scanItem3.BackColor = System.Drawing.Color.White;
            this.scanItem3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem3.BackgroundImage")));
            this.scanItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem3.ErrorCount = 0;
            this.scanItem3.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem3.ItemText = "Font Entries";
            this.scanItem3.Location = new System.Drawing.Point(8, 58);
            this.scanItem3.Name = "scanItem3";
            this.scanItem3.Size = new System.Drawing.Size(217, 22);
            this.scanItem3.TabIndex = 2;
            // 
            // scanItem5
            // 
            this.scanItem5.BackColor = System.Drawing.Color.White;
            this.scanItem5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem5.BackgroundImage")));
            this.scanItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem5.ErrorCount = 0;
            this.scanItem5.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem5.ItemText = "Application Paths";
            this.scanItem5.Location = new System.Drawing.Point(8, 114);
            this.scanItem5.Name = "scanItem5";
            this.scanItem5.Size = new System.Drawing.Size(217, 22);
            this.scanItem5.TabIndex = 4;
            // 
            // scanItem10
            // 
            this.scanItem10.BackColor = System.Drawing.Color.White;
            this.scanItem10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem10.BackgroundImage")));
            this.scanItem10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem10.ErrorCount = 0;
            this.scanItem10.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem10.ItemText = "Program Shortcuts";
            this.scanItem10.Location = new System.Drawing.Point(247, 86);
            this.scanItem10.Name = "scanItem10";
            this.scanItem10.Size = new System.Drawing.Size(217, 22);
            this.scanItem10.TabIndex = 9;
            // 
            // scanItem4
            // 
            this.scanItem4.BackColor = System.Drawing.Color.White;
            this.scanItem4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItem4.BackgroundImage")));
            this.scanItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scanItem4.ErrorCount = 0;
            this.scanItem4.ForeColor = System.Drawing.Color.DimGray;
            this.scanItem4.ItemText = "Shared DLLs";
            this.scanItem4.Location = new System.Drawing.Point(8, 86);
            this.scanItem4.Name = "scanItem4";
            this.scanItem4.Size = new System.Drawing.Size(217, 22);
            this.scanItem4.TabIndex = 3;
            // 
            // lblScanTotalProblemsFound
            // 
            this.lblScanTotalProblemsFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanTotalProblemsFound.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanTotalProblemsFound.Location = new System.Drawing.Point(46, 277);
            this.lblScanTotalProblemsFound.Name = "lblScanTotalProblemsFound";
            this.lblScanTotalProblemsFound.Size = new System.Drawing.Size(310, 16);
            this.lblScanTotalProblemsFound.TabIndex = 15;
            this.lblScanTotalProblemsFound.Text = "Total Problems Found:";
            // 
            // pnlScanStatus
            // 
            this.pnlScanStatus.BackGroundColor = System.Drawing.Color.White;
            this.pnlScanStatus.BackGroundGradientColor = System.Drawing.Color.White;
            this.pnlScanStatus.BackGroundImage = null;
            this.pnlScanStatus.BorderColor = System.Drawing.Color.Silver;
            this.pnlScanStatus.BorderThickness = 1;
            this.pnlScanStatus.Controls.Add(this.lblScanLocation);
            this.pnlScanStatus.Controls.Add(this.lblScanLocationTitle);
            this.pnlScanStatus.DropShadow = true;
            this.pnlScanStatus.Location = new System.Drawing.Point(38, 212);
            this.pnlScanStatus.Name = "pnlScanStatus";
            this.pnlScanStatus.Rounded = true;
            this.pnlScanStatus.RoundedCornerWidth = 5;
            this.pnlScanStatus.ShadowWidth = 3;
            this.pnlScanStatus.Size = new System.Drawing.Size(479, 52);
            this.pnlScanStatus.TabIndex = 14;
            // 
            // lblScanLocation
            // 
            this.lblScanLocation.AutoEllipsis = true;
            this.lblScanLocation.Location = new System.Drawing.Point(8, 27);
            this.lblScanLocation.Name = "lblScanLocation";
            this.lblScanLocation.Size = new System.Drawing.Size(447, 13);
            this.lblScanLocation.TabIndex = 1;
            this.lblScanLocation.Text = "Scanning...";
            // 
            // lblScanLocationTitle
            // 
            this.lblScanLocationTitle.AutoSize = true;
            this.lblScanLocationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanLocationTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanLocationTitle.Location = new System.Drawing.Point(8, 6);
            this.lblScanLocationTitle.Name = "lblScanLocationTitle";
            this.lblScanLocationTitle.Size = new System.Drawing.Size(89, 13);
            this.lblScanLocationTitle.TabIndex = 0;
            this.lblScanLocationTitle.Text = "Scan Location";
            // 
            // lblScanTitle
            // 
            this.lblScanTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanTitle.Location = new System.Drawing.Point(46, 4);
            this.lblScanTitle.Name = "lblScanTitle";
            this.lblScanTitle.Size = new System.Drawing.Size(497, 16);
            this.lblScanTitle.TabIndex = 1;
            this.lblScanTitle.Text = "SCAN|in progress...";
            // 
            // tpScanResults
            // 
            this.tpScanResults.BackColor = System.Drawing.Color.Transparent;
            this.tpScanResults.Controls.Add(this.btnScanResultsCancel);
            this.tpScanResults.Controls.Add(this.btnRepairProblems);
            this.tpScanResults.Controls.Add(this.lblScanResultsTotalProblemsFound);
            this.tpScanResults.Controls.Add(this.roundPanel2);
            this.tpScanResults.Controls.Add(this.lblScanResultsTitle);
            this.tpScanResults.Location = new System.Drawing.Point(4, 9);
            this.tpScanResults.Name = "tpScanResults";
            this.tpScanResults.Size = new System.Drawing.Size(704, 319);
            this.tpScanResults.TabIndex = 2;
            this.tpScanResults.Text = "ScanResults";
            // 
            // btnScanResultsCancel
            // 
            this.btnScanResultsCancel.BackColor = System.Drawing.Color.Silver;
            this.btnScanResultsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanResultsCancel.ForeColor = System.Drawing.Color.White;
            this.btnScanResultsCancel.Location = new System.Drawing.Point(490, 282);
            this.btnScanResultsCancel.Name = "btnScanResultsCancel";
            this.btnScanResultsCancel.Size = new System.Drawing.Size(75, 29);
            this.btnScanResultsCancel.TabIndex = 22;
            this.btnScanResultsCancel.Text = "Cancel";
            this.btnScanResultsCancel.UseVisualStyleBackColor = false;
            this.btnScanResultsCancel.Click += new System.EventHandler(this.btnScanResultsCancel_Click);
            // 
            // btnRepairProblems
            // 
            this.btnRepairProblems.BackColor = System.Drawing.Color.YellowGreen;
            this.btnRepairProblems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRepairProblems.ForeColor = System.Drawing.Color.White;
            this.btnRepairProblems.Location = new System.Drawing.Point(331, 281);
            this.btnRepairProblems.Name = "btnRepairProblems";
            this.btnRepairProblems.Size = new System.Drawing.Size(136, 29);
            this.btnRepairProblems.TabIndex = 21;
            this.btnRepairProblems.Text = "Repair Problems";
            this.btnRepairProblems.UseVisualStyleBackColor = false;
            this.btnRepairProblems.Click += new System.EventHandler(this.btnRepairProblems_Click);
            // 
            // lblScanResultsTotalProblemsFound
            // 
            this.lblScanResultsTotalProblemsFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanResultsTotalProblemsFound.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanResultsTotalProblemsFound.Location = new System.Drawing.Point(19, 287);
            this.lblScanResultsTotalProblemsFound.Name = "lblScanResultsTotalProblemsFound";
            this.lblScanResultsTotalProblemsFound.Size = new System.Drawing.Size(286, 16);
            this.lblScanResultsTotalProblemsFound.TabIndex = 17;
            this.lblScanResultsTotalProblemsFound.Text = "Total Problems Found:";
            // 
            // roundPanel2
            // 
            this.roundPanel2.BackGroundColor = System.Drawing.Color.White;
            this.roundPanel2.BackGroundGradientColor = System.Drawing.Color.White;
            this.roundPanel2.BackGroundImage = null;
            this.roundPanel2.BorderColor = System.Drawing.Color.Silver;
            this.roundPanel2.BorderThickness = 1;
            this.roundPanel2.Controls.Add(this.grdErrors);
            this.roundPanel2.DropShadow = true;
            this.roundPanel2.Location = new System.Drawing.Point(17, 25);
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.roundPanel2.Rounded = true;
            this.roundPanel2.RoundedCornerWidth = 5;
            this.roundPanel2.ShadowWidth = 3;
            this.roundPanel2.Size = new System.Drawing.Size(551, 251);
            this.roundPanel2.TabIndex = 2;
            // 
            // grdErrors
            // 
            this.grdErrors.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdErrors.CellButtonStyles.AddRange(new KNOCKS.WinControls.Grids.CellButtonStyle[] {
            this.expandCellButtonStyle1,
            this.ellipsisCellButtonStyle1,
            this.dropDownCellButtonStyle1,
            this.checkBoxCellButtonStyle1,
            this.textCellButtonStyle1});
            this.grdErrors.CellStyles.AddRange(new KNOCKS.WinControls.Grids.CellStyle[] {
            this.columnHeaderCellStyle1,
            this.cellStyle1,
            this.groupRowCellStyle1});
            this.grdErrors.Columns.AddRange(new KNOCKS.WinControls.Grids.Column[] {
            this.colSelected,
            this.colPluginName,
            this.colDescription});
            this.grdErrors.ColumnsAutoSizeMode = KNOCKS.WinControls.Grids.ColumnAutoSizeMode.None;
            this.grdErrors.CustomGlyphs.AddRange(new KNOCKS.WinControls.Grids.TextureGlyph[] {
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "Header.LeftRight", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 3), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "Header.Background.Normal", new KNOCKS.WinControls.Grids.Padding(0, 3, 2, 4), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs1"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "Header.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(6, 0, 3, 3), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs2"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "Header.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(3, 2, 1, 1), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs3"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "ExpandButton.Background.Expanded", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs4"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "ExpandButton.Background.Collapsed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs5"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "PushButton.Background.Normal", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs6"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "PushButton.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs7"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "PushButton.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs8"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "PushButton.Background.Disabled", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs9"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Background.Normal", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs10"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs11"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs12"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Background.Disabled", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs13"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Foreground", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs14"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "DropDown.Foreground.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs15"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Checked.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs16"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Checked.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs17"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Checked.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs18"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Checked.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs19"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Unchecked.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs20"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Unchecked.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs21"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Unchecked.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs22"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "CheckBox.Background.Unchecked.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs23"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs24"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.DisabledNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs25"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs26"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.HoveredNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs27"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs28"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.NormalNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs29"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs30"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Arrow.PressedNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs31"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs32"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.DisabledNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs33"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs34"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.HoveredNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs35"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs36"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.NormalNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs37"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs38"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Button.PressedNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs39"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Thumb.Normal", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs40"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Thumb.Pressed", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs41"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Thumb.Hovered", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs42"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.ThumbGripper.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs43"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.ThumbGripper.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs44"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.ThumbGripper.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs45"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Track.Normal", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs46"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Track.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs47"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Track.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs48"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "HScrollBar.Track.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs49"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs50"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.DisabledNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs51"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs52"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.NormalNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs53"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs54"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.HoveredNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs55"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs56"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Arrow.PressedNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs57"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs58"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.DisabledNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs59"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs60"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.NormalNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs61"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs62"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.HoveredNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs63"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs64"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Button.PressedNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs65"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Thumb.Normal", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs66"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Thumb.Pressed", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs67"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Thumb.Hovered", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs68"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.ThumbGripper.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs69"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.ThumbGripper.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs70"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.ThumbGripper.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs71"))), System.Windows.Forms.DockStyle.Fill),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Track.Normal", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs72"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Track.Pressed", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs73"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Track.Disabled", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs74"))), System.Windows.Forms.DockStyle.None),
            new KNOCKS.WinControls.Grids.TextureGlyph(System.Drawing.Color.Empty, "VScrollBar.Track.Hovered", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((System.Drawing.Image)(resources.GetObject("grdErrors.CustomGlyphs75"))), System.Windows.Forms.DockStyle.None)});
            this.grdErrors.DataMember = null;
            this.grdErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdErrors.DockRepositionExpected = false;
            this.grdErrors.FocusedCell = null;
            this.grdErrors.GroupByBoxInfoTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdErrors.GroupByBoxVisible = true;
            this.grdErrors.HeaderLeftHoveredCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderLeftNormalCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderRightHoveredCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderRightNormalCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HorizontalScrollBarEnabled = true;
            this.grdErrors.HorizontalScrollBarHeight = -1;
            this.grdErrors.HorizontalScrollBarLargeChange = 537;
            this.grdErrors.HorizontalScrollBarMaximum = 642;
            this.grdErrors.HorizontalScrollBarNextButtonArrowDisabledCustomGlyphName = "HScrollBar.Arrow.DisabledNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowHoveredCustomGlyphName = "HScrollBar.Arrow.HoveredNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowNormalCustomGlyphName = "HScrollBar.Arrow.NormalNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowPressedCustomGlyphName = "HScrollBar.Arrow.PressedNext";
            this.grdErrors.HorizontalScrollBarNextButtonDisabledCustomGlyphName = "HScrollBar.Button.DisabledNext";
            this.grdErrors.HorizontalScrollBarNextButtonHoveredCustomGlyphName = "HScrollBar.Button.HoveredNext";
            this.grdErrors.HorizontalScrollBarNextButtonNormalCustomGlyphName = "HScrollBar.Button.NormalNext";
            this.grdErrors.HorizontalScrollBarNextButtonPressedCustomGlyphName = "HScrollBar.Button.PressedNext";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowDisabledCustomGlyphName = "HScrollBar.Arrow.DisabledPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowHoveredCustomGlyphName = "HScrollBar.Arrow.HoveredPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowNormalCustomGlyphName = "HScrollBar.Arrow.NormalPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowPressedCustomGlyphName = "HScrollBar.Arrow.PressedPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonDisabledCustomGlyphName = "HScrollBar.Button.DisabledPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonHoveredCustomGlyphName = "HScrollBar.Button.HoveredPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonNormalCustomGlyphName = "HScrollBar.Button.NormalPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonPressedCustomGlyphName = "HScrollBar.Button.PressedPrevious";
            this.grdErrors.HorizontalScrollBarSmallChange = 1;
            this.grdErrors.HorizontalScrollBarThumbGripperHoveredCustomGlyphName = "HScrollBar.ThumbGripper.Hovered";
            this.grdErrors.HorizontalScrollBarThumbGripperNormalCustomGlyphName = "HScrollBar.ThumbGripper.Normal";
            this.grdErrors.HorizontalScrollBarThumbGripperPressedCustomGlyphName = "HScrollBar.ThumbGripper.Pressed";
            this.grdErrors.HorizontalScrollBarThumbHoveredCustomGlyphName = "HScrollBar.Thumb.Hovered";
            this.grdErrors.HorizontalScrollBarThumbNormalCustomGlyphName = "HScrollBar.Thumb.Normal";
            this.grdErrors.HorizontalScrollBarThumbPressedCustomGlyphName = "HScrollBar.Thumb.Pressed";
            this.grdErrors.HorizontalScrollBarTrackDisabledCustomGlyphName = "HScrollBar.Track.Disabled";
            this.grdErrors.HorizontalScrollBarTrackHoveredCustomGlyphName = "HScrollBar.Track.Hovered";
            this.grdErrors.HorizontalScrollBarTrackNormalCustomGlyphName = "HScrollBar.Track.Normal";
            this.grdErrors.HorizontalScrollBarTrackPressedCustomGlyphName = "HScrollBar.Track.Pressed";
            this.grdErrors.HorizontalScrollBarValue = 0;
            this.grdErrors.HorizontalScrollBarVisible = false;
            this.grdErrors.Location = new System.Drawing.Point(5, 5);
            this.grdErrors.Name = "grdErrors";
            this.grdErrors.OverlayImageDrawMethod = KNOCKS.WinControls.Grids.ImageDrawMethod.Blend;
            this.grdErrors.ShowFocusRectangle = false;
            this.grdErrors.ShowHorizontalScrollBarButtons = true;
            this.grdErrors.ShowSelectionAlways = true;
            this.grdErrors.ShowSelectionOnFocusedCells = true;
            this.grdErrors.ShowVerticalScrollBarButtons = true;
            this.grdErrors.Size = new System.Drawing.Size(541, 241);
            this.grdErrors.SortGroupCount = 1;
            this.grdErrors.SortRules.AddRange(new KNOCKS.WinControls.Grids.SortRule[] {
            this.sortRule1});
            this.grdErrors.TabIndex = 0;
            this.grdErrors.VerticalScrollBarEnabled = false;
            this.grdErrors.VerticalScrollBarLargeChange = 1;
            this.grdErrors.VerticalScrollBarMaximum = 0;
            this.grdErrors.VerticalScrollBarNextButtonArrowDisabledCustomGlyphName = "VScrollBar.Arrow.DisabledNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowHoveredCustomGlyphName = "VScrollBar.Arrow.HoveredNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowNormalCustomGlyphName = "VScrollBar.Arrow.NormalNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowPressedCustomGlyphName = "VScrollBar.Arrow.PressedNext";
            this.grdErrors.VerticalScrollBarNextButtonDisabledCustomGlyphName = "VScrollBar.Button.DisabledNext";
            this.grdErrors.VerticalScrollBarNextButtonHoveredCustomGlyphName = "VScrollBar.Button.HoveredNext";
            this.grdErrors.VerticalScrollBarNextButtonNormalCustomGlyphName = "VScrollBar.Button.NormalNext";
            this.grdErrors.VerticalScrollBarNextButtonPressedCustomGlyphName = "VScrollBar.Button.PressedNext";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowDisabledCustomGlyphName = "VScrollBar.Arrow.DisabledPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowHoveredCustomGlyphName = "VScrollBar.Arrow.HoveredPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowNormalCustomGlyphName = "VScrollBar.Arrow.NormalPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowPressedCustomGlyphName = "VScrollBar.Arrow.PressedPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonDisabledCustomGlyphName = "VScrollBar.Button.DisabledPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonHoveredCustomGlyphName = "VScrollBar.Button.HoveredPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonNormalCustomGlyphName = "VScrollBar.Button.NormalPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonPressedCustomGlyphName = "VScrollBar.Button.PressedPrevious";
            this.grdErrors.VerticalScrollBarSmallChange = 1;
            this.grdErrors.VerticalScrollBarThumbGripperHoveredCustomGlyphName = "VScrollBar.ThumbGripper.Hovered";
            this.grdErrors.VerticalScrollBarThumbGripperNormalCustomGlyphName = "VScrollBar.ThumbGripper.Normal";
            this.grdErrors.VerticalScrollBarThumbGripperPressedCustomGlyphName = "VScrollBar.ThumbGripper.Pressed";
            this.grdErrors.VerticalScrollBarThumbHoveredCustomGlyphName = "VScrollBar.Thumb.Hovered";
            this.grdErrors.VerticalScrollBarThumbNormalCustomGlyphName = "VScrollBar.Thumb.Normal";
            this.grdErrors.VerticalScrollBarThumbPressedCustomGlyphName = "VScrollBar.Thumb.Pressed";
            this.grdErrors.VerticalScrollBarTrackDisabledCustomGlyphName = "VScrollBar.Track.Disabled";
            this.grdErrors.VerticalScrollBarTrackHoveredCustomGlyphName = "VScrollBar.Track.Hovered";
            this.grdErrors.VerticalScrollBarTrackNormalCustomGlyphName = "VScrollBar.Track.Normal";
            this.grdErrors.VerticalScrollBarTrackPressedCustomGlyphName = "VScrollBar.Track.Pressed";
            this.grdErrors.VerticalScrollBarValue = 0;
            this.grdErrors.VerticalScrollBarVisible = false;
            this.grdErrors.VerticalScrollBarWidth = -1;
            this.grdErrors.VisualStyle = KNOCKS.WinControls.Grids.VisualStyles.XP;
            // 
            // colSelected
            // 
            this.colSelected.CellType = typeof(KNOCKS.WinControls.Grids.CheckBoxCell);
            this.colSelected.DataPropertyName = "Selected";
            this.colSelected.HeaderText = null;
            this.colSelected.MappingDisplayDataMember = null;
            this.colSelected.MappingValueDataMember = null;
            this.colSelected.Width = 62;
            // 
            // colPluginName
            // 
            this.colPluginName.DataPropertyName = "PluginName";
            this.colPluginName.HeaderText = null;
            this.colPluginName.MappingDisplayDataMember = null;
            this.colPluginName.MappingValueDataMember = null;
            this.colPluginName.Visible = false;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = null;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MappingDisplayDataMember = null;
            this.colDescription.MappingValueDataMember = null;
            this.colDescription.Width = 575;
            // 
            // sortRule1
            // 
            this.sortRule1.Column = this.colPluginName;
            this.sortRule1.Direction = KNOCKS.WinControls.Grids.SortDirection.Ascending;
            // 
            // columnHeaderCellStyle1
            // 
            this.columnHeaderCellStyle1.CustomBackgroundGlyphName = "Header.Background.Normal";
            this.columnHeaderCellStyle1.HoveredCustomBackgroundGlyphName = "Header.Background.Hovered";
            this.columnHeaderCellStyle1.PressedCustomBackgroundGlyphName = "Header.Background.Pressed";
            this.columnHeaderCellStyle1.TextColor = System.Drawing.SystemColors.WindowText;
            // 
            // cellStyle1
            // 
            this.cellStyle1.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.cellStyle1.SelectedHoveredBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            // 
            // groupRowCellStyle1
            // 
            this.groupRowCellStyle1.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.groupRowCellStyle1.SelectedHoveredBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            // 
            // expandCellButtonStyle1
            // 
            this.expandCellButtonStyle1.CollapsedDisabledBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle1.CollapsedDisabledForegroundGlyphName = null;
            this.expandCellButtonStyle1.CollapsedHoveredBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle1.CollapsedHoveredForegroundGlyphName = null;
            this.expandCellButtonStyle1.CollapsedNormalBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle1.CollapsedNormalForegroundGlyphName = null;
            this.expandCellButtonStyle1.CollapsedPressedBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle1.CollapsedPressedForegroundGlyphName = null;
            this.expandCellButtonStyle1.ExpandedDisabledBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle1.ExpandedDisabledForegroundGlyphName = null;
            this.expandCellButtonStyle1.ExpandedHoveredBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle1.ExpandedHoveredForegroundGlyphName = null;
            this.expandCellButtonStyle1.ExpandedNormalBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle1.ExpandedNormalForegroundGlyphName = null;
            this.expandCellButtonStyle1.ExpandedPressedBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle1.ExpandedPressedForegroundGlyphName = null;
            // 
            // ellipsisCellButtonStyle1
            // 
            this.ellipsisCellButtonStyle1.DisabledBackgroundGlyphName = "PushButton.Background.Disabled";
            this.ellipsisCellButtonStyle1.DisabledForegroundGlyphName = null;
            this.ellipsisCellButtonStyle1.HoveredBackgroundGlyphName = "PushButton.Background.Hovered";
            this.ellipsisCellButtonStyle1.HoveredForegroundGlyphName = null;
            this.ellipsisCellButtonStyle1.NormalBackgroundGlyphName = "PushButton.Background.Normal";
            this.ellipsisCellButtonStyle1.NormalForegroundGlyphName = null;
            this.ellipsisCellButtonStyle1.PressedBackgroundGlyphName = "PushButton.Background.Pressed";
            this.ellipsisCellButtonStyle1.PressedForegroundGlyphName = null;
            // 
            // dropDownCellButtonStyle1
            // 
            this.dropDownCellButtonStyle1.DisabledBackgroundGlyphName = "DropDown.Background.Disabled";
            this.dropDownCellButtonStyle1.DisabledForegroundGlyphName = "DropDown.Foreground.Disabled";
            this.dropDownCellButtonStyle1.HoveredBackgroundGlyphName = "DropDown.Background.Hovered";
            this.dropDownCellButtonStyle1.HoveredForegroundGlyphName = "DropDown.Foreground";
            this.dropDownCellButtonStyle1.NormalBackgroundGlyphName = "DropDown.Background.Normal";
            this.dropDownCellButtonStyle1.NormalForegroundGlyphName = "DropDown.Foreground";
            this.dropDownCellButtonStyle1.PressedBackgroundGlyphName = "DropDown.Background.Pressed";
            this.dropDownCellButtonStyle1.PressedForegroundGlyphName = "DropDown.Foreground";
            // 
            // checkBoxCellButtonStyle1
            // 
            this.checkBoxCellButtonStyle1.CheckedDisabledBackgroundGlyphName = "CheckBox.Background.Checked.Disabled";
            this.checkBoxCellButtonStyle1.CheckedDisabledForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.CheckedHoveredBackgroundGlyphName = "CheckBox.Background.Checked.Hovered";
            this.checkBoxCellButtonStyle1.CheckedHoveredForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.CheckedNormalBackgroundGlyphName = "CheckBox.Background.Checked.Normal";
            this.checkBoxCellButtonStyle1.CheckedNormalForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.CheckedPressedBackgroundGlyphName = "CheckBox.Background.Checked.Pressed";
            this.checkBoxCellButtonStyle1.CheckedPressedForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.UncheckedDisabledBackgroundGlyphName = "CheckBox.Background.Unchecked.Disabled";
            this.checkBoxCellButtonStyle1.UncheckedDisabledForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.UncheckedHoveredBackgroundGlyphName = "CheckBox.Background.Unchecked.Hovered";
            this.checkBoxCellButtonStyle1.UncheckedHoveredForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.UncheckedNormalBackgroundGlyphName = "CheckBox.Background.Unchecked.Normal";
            this.checkBoxCellButtonStyle1.UncheckedNormalForegroundGlyphName = null;
            this.checkBoxCellButtonStyle1.UncheckedPressedBackgroundGlyphName = "CheckBox.Background.Unchecked.Pressed";
            this.checkBoxCellButtonStyle1.UncheckedPressedForegroundGlyphName = null;
            // 
            // textCellButtonStyle1
            // 
            this.textCellButtonStyle1.DisabledBackgroundGlyphName = "PushButton.Background.Disabled";
            this.textCellButtonStyle1.DisabledForegroundGlyphName = null;
            this.textCellButtonStyle1.HoveredBackgroundGlyphName = "PushButton.Background.Hovered";
            this.textCellButtonStyle1.HoveredForegroundGlyphName = null;
            this.textCellButtonStyle1.NormalBackgroundGlyphName = "PushButton.Background.Normal";
            this.textCellButtonStyle1.NormalForegroundGlyphName = null;
            this.textCellButtonStyle1.PressedBackgroundGlyphName = "PushButton.Background.Pressed";
            this.textCellButtonStyle1.PressedForegroundGlyphName = null;
            // 
            // lblScanResultsTitle
            // 
            this.lblScanResultsTitle.AutoSize = true;
            this.lblScanResultsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanResultsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanResultsTitle.Location = new System.Drawing.Point(20, 6);
            this.lblScanResultsTitle.Name = "lblScanResultsTitle";
            this.lblScanResultsTitle.Size = new System.Drawing.Size(117, 16);
            this.lblScanResultsTitle.TabIndex = 1;
            this.lblScanResultsTitle.Text = "Scan|RESULTS";
            // 
            // tpFixingErrors
            // 
            this.tpFixingErrors.BackColor = System.Drawing.Color.Transparent;
            this.tpFixingErrors.Controls.Add(this.lblPleaseWait);
            this.tpFixingErrors.Location = new System.Drawing.Point(4, 9);
            this.tpFixingErrors.Name = "tpFixingErrors";
            this.tpFixingErrors.Size = new System.Drawing.Size(704, 319);
            this.tpFixingErrors.TabIndex = 4;
            this.tpFixingErrors.Text = "Fixing Errors";
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.BackColor = System.Drawing.Color.Transparent;
            this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPleaseWait.Image = global::QuaneRio.Properties.Resources.Loading;
            this.lblPleaseWait.Location = new System.Drawing.Point(0, 0);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(704, 319);
            this.lblPleaseWait.TabIndex = 1;
            this.lblPleaseWait.Text = "\r\n\r\n\r\nPlease wait. Fixing Errors...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpScanReport
            // 
            this.tpScanReport.BackColor = System.Drawing.Color.Transparent;
            this.tpScanReport.Controls.Add(this.lblScanReportsTitle);
            this.tpScanReport.Controls.Add(this.shadowedPanel1);
            this.tpScanReport.Location = new System.Drawing.Point(4, 9);
            this.tpScanReport.Name = "tpScanReport";
            this.tpScanReport.Size = new System.Drawing.Size(704, 319);
            this.tpScanReport.TabIndex = 3;
            this.tpScanReport.Text = "View Results";
            // 
            // lblScanReportsTitle
            // 
            this.lblScanReportsTitle.AutoSize = true;
            this.lblScanReportsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanReportsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblScanReportsTitle.Location = new System.Drawing.Point(56, 10);
            this.lblScanReportsTitle.Name = "lblScanReportsTitle";
            this.lblScanReportsTitle.Size = new System.Drawing.Size(120, 16);
            this.lblScanReportsTitle.TabIndex = 2;
            this.lblScanReportsTitle.Text = "Scan|REPORTS";
            // 
            // shadowedPanel1
            // 
            this.shadowedPanel1.BackGroundColor = System.Drawing.Color.White;
            this.shadowedPanel1.BackGroundGradientColor = System.Drawing.Color.White;
            this.shadowedPanel1.BackGroundImage = null;
            this.shadowedPanel1.BorderColor = System.Drawing.Color.Black;
            this.shadowedPanel1.BorderThickness = 1;
            this.shadowedPanel1.Controls.Add(this.lstReports);
            this.shadowedPanel1.Controls.Add(this.lblTotalErrorsFound);
            this.shadowedPanel1.Controls.Add(this.lblTotalErrorsCleaned);
            this.shadowedPanel1.DropShadow = true;
            this.shadowedPanel1.Location = new System.Drawing.Point(32, 34);
            this.shadowedPanel1.Name = "shadowedPanel1";
            this.shadowedPanel1.Rounded = true;
            this.shadowedPanel1.RoundedCornerWidth = 5;
            this.shadowedPanel1.ShadowWidth = 5;
            this.shadowedPanel1.Size = new System.Drawing.Size(466, 267);
            this.shadowedPanel1.TabIndex = 0;
            // 
            // lstReports
            // 
            this.lstReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lstReports.FullRowSelect = true;
            this.lstReports.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstReports.Location = new System.Drawing.Point(17, 18);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(423, 197);
            this.lstReports.TabIndex = 12;
            this.lstReports.UseCompatibleStateImageBehavior = false;
            this.lstReports.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Registry Item";
            this.columnHeader3.Width = 254;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Errors";
            this.columnHeader4.Width = 56;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cleaned";
            this.columnHeader5.Width = 61;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ignored";
            this.columnHeader6.Width = 51;
            // 
            // lblTotalErrorsFound
            // 
            this.lblTotalErrorsFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrorsFound.ForeColor = System.Drawing.Color.Red;
            this.lblTotalErrorsFound.Location = new System.Drawing.Point(12, 224);
            this.lblTotalErrorsFound.Name = "lblTotalErrorsFound";
            this.lblTotalErrorsFound.Size = new System.Drawing.Size(220, 26);
            this.lblTotalErrorsFound.TabIndex = 10;
            this.lblTotalErrorsFound.Text = "Errros Found: 100";
            // 
            // lblTotalErrorsCleaned
            // 
            this.lblTotalErrorsCleaned.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrorsCleaned.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalErrorsCleaned.Location = new System.Drawing.Point(216, 224);
            this.lblTotalErrorsCleaned.Name = "lblTotalErrorsCleaned";
            this.lblTotalErrorsCleaned.Size = new System.Drawing.Size(235, 26);
            this.lblTotalErrorsCleaned.TabIndex = 11;
            this.lblTotalErrorsCleaned.Text = "Errors Cleaned: 100";
            this.lblTotalErrorsCleaned.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ScanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabScan);
            this.Name = "ScanControl";
            this.Size = new System.Drawing.Size(712, 332);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tabScan.ResumeLayout(false);
            this.tpSelectScanItems.ResumeLayout(false);
            this.pnlScanSelection.ResumeLayout(false);
            this.tpScan.ResumeLayout(false);
            this.pnlScanItems.ResumeLayout(false);
            this.pnlScanStatus.ResumeLayout(false);
            this.pnlScanStatus.PerformLayout();
            this.tpScanResults.ResumeLayout(false);
            this.tpScanResults.PerformLayout();
            this.roundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdErrors)).EndInit();
            this.tpFixingErrors.ResumeLayout(false);
            this.tpScanReport.ResumeLayout(false);
            this.tpScanReport.PerformLayout();
            this.shadowedPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private Controls.CustomTabControl tabScan;
        private System.Windows.Forms.TabPage tpSelectScanItems;
        private System.Windows.Forms.TabPage tpScan;
        private Controls.RoundPanel pnlScanSelection;
        private Controls.MultiFontLabel lblSelectScanItemsTitle;
        private System.Windows.Forms.Panel panel1;
        private Controls.MultiFontLabel lblTip;
        private Controls.MultiFontLabel lblScanTitle;
        private Controls.ScanItemControl scanItem1;
        private Controls.ScanItemControl scanItem8;
        private Controls.ScanItemControl scanItem11;
        private Controls.ScanItemControl scanItem4;
        private Controls.ScanItemControl scanItem10;
        private Controls.ScanItemControl scanItem3;
        private Controls.ScanItemControl scanItem9;
        private Controls.ScanItemControl scanItem2;
        private Controls.MultiFontLabel lblScanTotalProblemsFound;
        private Controls.RoundPanel pnlScanStatus;
        private System.Windows.Forms.Label lblScanLocation;
        private System.Windows.Forms.Label lblScanLocationTitle;
        private Controls.ScanItemControl scanItem7;
        private Controls.ScanItemControl scanItem12;
        private Controls.ScanItemControl scanItem5;
        private Controls.MultiFontLabel lblSelectScanItemsTip;
        private System.Windows.Forms.TabPage tpScanResults;
        private System.Windows.Forms.TabPage tpScanReport;
        private Controls.RoundPanel roundPanel2;
        private Controls.MultiFontLabel lblScanResultsTitle;
        private Controls.MultiFontLabel lblScanResultsTotalProblemsFound;
        private KNOCKS.WinControls.Grids.BoundGrid grdErrors;
        private Controls.RoundPanel shadowedPanel1;
        private System.Windows.Forms.Panel pnlScanItems;
        private KNOCKS.WinControls.Grids.ExpandCellButtonStyle expandCellButtonStyle1;
        private KNOCKS.WinControls.Grids.EllipsisCellButtonStyle ellipsisCellButtonStyle1;
        private KNOCKS.WinControls.Grids.DropDownCellButtonStyle dropDownCellButtonStyle1;
        private KNOCKS.WinControls.Grids.CheckBoxCellButtonStyle checkBoxCellButtonStyle1;
        private KNOCKS.WinControls.Grids.TextCellButtonStyle textCellButtonStyle1;
        private KNOCKS.WinControls.Grids.ColumnHeaderCellStyle columnHeaderCellStyle1;
        private KNOCKS.WinControls.Grids.CellStyle cellStyle1;
        private KNOCKS.WinControls.Grids.GroupRowCellStyle groupRowCellStyle1;
        private KNOCKS.WinControls.Grids.Column colSelected;
        private KNOCKS.WinControls.Grids.Column colPluginName;
        private KNOCKS.WinControls.Grids.Column colDescription;
        private KNOCKS.WinControls.Grids.SortRule sortRule1;
        private System.Windows.Forms.TabPage tpFixingErrors;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Label lblTotalErrorsFound;
        private System.Windows.Forms.Label lblTotalErrorsCleaned;
        private Controls.MultiFontLabel lblScanReportsTitle;
        private System.Windows.Forms.ListView lstReports;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.CheckBox chkCreateRestorePoint;
        private System.Windows.Forms.CheckBox chkAutomaticallyRepairErrors;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnScanCancel;
        private System.Windows.Forms.Button btnScanResultsCancel;
        private System.Windows.Forms.Button btnRepairProblems;
        private Controls.ScanItemControl scanItem6;
        private System.Windows.Forms.CheckedListBox lstSelectScanItems;
    }
}

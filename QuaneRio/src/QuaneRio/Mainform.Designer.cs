namespace QuaneRio
{
    partial class Mainform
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabMain = new QuaneRio.Controls.CustomTabControl();
            this.tpScan = new System.Windows.Forms.TabPage();
            this.scanControl = new QuaneRio.ScanControl();
            this.tpScheduledTask = new System.Windows.Forms.TabPage();
            this.schedularControl = new QuaneRio.SchedularControl();
            this.tpBackups = new System.Windows.Forms.TabPage();
            this.backupControl = new QuaneRio.BackupControl();
            this.tpManageStartups = new System.Windows.Forms.TabPage();
            this.manageStartupsControl = new QuaneRio.ManageStartupsControl();
            this.tpRegister = new System.Windows.Forms.TabPage();
            this.registerControl = new QuaneRio.AboutControl();
            this.btnClose = new QuaneRio.Controls.BitmapButton();
            this.btnMinimize = new QuaneRio.Controls.BitmapButton();
            this.pnlMain = new QuaneRio.Controls.RoundPanel();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnScan = new QuaneRio.Controls.GlassButton();
            this.btnSchedular = new QuaneRio.Controls.GlassButton();
            this.btnManageBackups = new QuaneRio.Controls.GlassButton();
            this.btnManageStartups = new QuaneRio.Controls.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpScan.SuspendLayout();
            this.tpScheduledTask.SuspendLayout();
            this.tpBackups.SuspendLayout();
            this.tpManageStartups.SuspendLayout();
            this.tpRegister.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(340, 67);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panel1.Controls.Add(this.lblRegister);
            this.panel1.Controls.Add(this.lblMessage);
            this.panel1.Controls.Add(this.lblHelp);
            this.panel1.Controls.Add(this.lblAbout);
            this.panel1.Location = new System.Drawing.Point(3, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(743, 22);
            this.panel1.TabIndex = 1;
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.tpScan);
            this.tabMain.Controls.Add(this.tpScheduledTask);
            this.tabMain.Controls.Add(this.tpBackups);
            this.tabMain.Controls.Add(this.tpManageStartups);
            this.tabMain.Controls.Add(this.tpRegister);
            this.tabMain.ItemSize = new System.Drawing.Size(1, 1);
            this.tabMain.Location = new System.Drawing.Point(154, 117);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Drawing.Point(0, 0);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(588, 346);
            this.tabMain.TabIndex = 6;
            // 
            // tpScan
            // 
            this.tpScan.BackColor = System.Drawing.Color.White;
            this.tpScan.Controls.Add(this.scanControl);
            this.tpScan.Location = new System.Drawing.Point(4, 5);
            this.tpScan.Name = "tpScan";
            this.tpScan.Size = new System.Drawing.Size(580, 337);
            this.tpScan.TabIndex = 0;
            this.tpScan.Text = "Scan";
            this.tpScan.UseVisualStyleBackColor = true;
            // 
            // scanControl
            // 
            this.scanControl.BackColor = System.Drawing.Color.Transparent;
            this.scanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scanControl.Location = new System.Drawing.Point(0, 0);
            this.scanControl.Name = "scanControl";
            this.scanControl.Size = new System.Drawing.Size(580, 337);
            this.scanControl.TabIndex = 0;
            this.scanControl.RedirectToRegister += new System.Windows.Forms.MethodInvoker(this.scanControl_RedirectToRegister);
            // 
            // tpScheduledTask
            // 
            this.tpScheduledTask.BackColor = System.Drawing.Color.White;
            this.tpScheduledTask.Controls.Add(this.schedularControl);
            this.tpScheduledTask.Location = new System.Drawing.Point(4, 5);
            this.tpScheduledTask.Name = "tpScheduledTask";
            this.tpScheduledTask.Size = new System.Drawing.Size(580, 337);
            this.tpScheduledTask.TabIndex = 1;
            this.tpScheduledTask.Text = "Schedular";
            this.tpScheduledTask.UseVisualStyleBackColor = true;
            // 
            // schedularControl
            // 
            this.schedularControl.BackColor = System.Drawing.Color.White;
            this.schedularControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedularControl.Location = new System.Drawing.Point(0, 0);
            this.schedularControl.Name = "schedularControl";
            this.schedularControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.schedularControl.Size = new System.Drawing.Size(580, 337);
            this.schedularControl.TabIndex = 0;
            // 
            // tpBackups
            // 
            this.tpBackups.BackColor = System.Drawing.Color.White;
            this.tpBackups.Controls.Add(this.backupControl);
            this.tpBackups.Location = new System.Drawing.Point(4, 5);
            this.tpBackups.Name = "tpBackups";
            this.tpBackups.Size = new System.Drawing.Size(580, 337);
            this.tpBackups.TabIndex = 2;
            this.tpBackups.Text = "Backups";
            this.tpBackups.UseVisualStyleBackColor = true;
            // 
            // backupControl
            // 
            this.backupControl.BackColor = System.Drawing.Color.White;
            this.backupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupControl.Location = new System.Drawing.Point(0, 0);
            this.backupControl.Name = "backupControl";
            this.backupControl.Size = new System.Drawing.Size(580, 337);
            this.backupControl.TabIndex = 0;
            // 
            // tpManageStartups
            // 
            this.tpManageStartups.BackColor = System.Drawing.Color.Transparent;
            this.tpManageStartups.Controls.Add(this.manageStartupsControl);
            this.tpManageStartups.Location = new System.Drawing.Point(4, 5);
            this.tpManageStartups.Name = "tpManageStartups";
            this.tpManageStartups.Size = new System.Drawing.Size(580, 337);
            this.tpManageStartups.TabIndex = 3;
            this.tpManageStartups.Text = "Manage Startups";
            // 
            // manageStartupsControl
            // 
            this.manageStartupsControl.BackColor = System.Drawing.SystemColors.Control;
            this.manageStartupsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manageStartupsControl.Location = new System.Drawing.Point(0, 0);
            this.manageStartupsControl.Name = "manageStartupsControl";
            this.manageStartupsControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.manageStartupsControl.Size = new System.Drawing.Size(580, 337);
            this.manageStartupsControl.TabIndex = 0;
            // 
            // tpRegister
            // 
            this.tpRegister.BackColor = System.Drawing.Color.Transparent;
            this.tpRegister.Controls.Add(this.registerControl);
            this.tpRegister.Location = new System.Drawing.Point(4, 5);
            this.tpRegister.Name = "tpRegister";
            this.tpRegister.Size = new System.Drawing.Size(580, 337);
            this.tpRegister.TabIndex = 4;
            this.tpRegister.Text = "Register";
            // 
            // registerControl
            // 
            this.registerControl.BackColor = System.Drawing.Color.White;
            this.registerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerControl.Location = new System.Drawing.Point(0, 0);
            this.registerControl.Name = "registerControl";
            this.registerControl.Size = new System.Drawing.Size(580, 337);
            this.registerControl.TabIndex = 0;
            this.registerControl.RegisterKey += new RegisterKeyInvoker(this.registerControl_RegisterKey);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.BorderColor = System.Drawing.Color.White;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FocusRectangleEnabled = false;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = null;
            this.btnClose.ImageBorderColor = System.Drawing.Color.White;
            this.btnClose.ImageBorderEnabled = false;
            this.btnClose.ImageDropShadow = false;
            this.btnClose.ImageFocused = null;
            this.btnClose.ImageInactive = null;
            this.btnClose.ImageMouseOver = global::QuaneRio.Properties.Resources.CloseHot;
            this.btnClose.ImageNormal = global::QuaneRio.Properties.Resources.CloseHot;
            this.btnClose.ImagePressed = global::QuaneRio.Properties.Resources.ClosePressed;
            this.btnClose.InnerBorderColor = System.Drawing.Color.White;
            this.btnClose.InnerBorderColor_Focus = System.Drawing.Color.White;
            this.btnClose.InnerBorderColor_MouseOver = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(726, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.OffsetPressedContent = false;
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.StretchImage = false;
            this.btnClose.TabIndex = 9;
            this.btnClose.TextDropShadow = true;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackColor = System.Drawing.Color.White;
            this.btnMinimize.BorderColor = System.Drawing.Color.White;
            this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinimize.FocusRectangleEnabled = false;
            this.btnMinimize.ForeColor = System.Drawing.Color.White;
            this.btnMinimize.Image = null;
            this.btnMinimize.ImageBorderColor = System.Drawing.Color.White;
            this.btnMinimize.ImageBorderEnabled = false;
            this.btnMinimize.ImageDropShadow = false;
            this.btnMinimize.ImageFocused = null;
            this.btnMinimize.ImageInactive = null;
            this.btnMinimize.ImageMouseOver = global::QuaneRio.Properties.Resources.MinimizeHot;
            this.btnMinimize.ImageNormal = global::QuaneRio.Properties.Resources.Minimize;
            this.btnMinimize.ImagePressed = global::QuaneRio.Properties.Resources.MinimizePressed;
            this.btnMinimize.InnerBorderColor = System.Drawing.Color.White;
            this.btnMinimize.InnerBorderColor_Focus = System.Drawing.Color.White;
            this.btnMinimize.InnerBorderColor_MouseOver = System.Drawing.Color.White;
            this.btnMinimize.Location = new System.Drawing.Point(709, 4);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.OffsetPressedContent = false;
            this.btnMinimize.Size = new System.Drawing.Size(16, 16);
            this.btnMinimize.StretchImage = false;
            this.btnMinimize.TabIndex = 10;
            this.btnMinimize.TextDropShadow = true;
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackGroundColor = System.Drawing.Color.White;
            this.pnlMain.BackGroundGradientColor = System.Drawing.Color.White;
            this.pnlMain.BackGroundImage = null;
            this.pnlMain.BorderColor = System.Drawing.Color.DimGray;
            this.pnlMain.BorderThickness = 5;
            this.pnlMain.Controls.Add(this.btnManageStartups);
            this.pnlMain.Controls.Add(this.btnManageBackups);
            this.pnlMain.Controls.Add(this.btnSchedular);
            this.pnlMain.Controls.Add(this.btnScan);
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Controls.Add(this.btnMinimize);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.tabMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.DropShadow = false;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Rounded = true;
            this.pnlMain.RoundedCornerWidth = 10;
            this.pnlMain.ShadowWidth = 0;
            this.pnlMain.Size = new System.Drawing.Size(749, 466);
            this.pnlMain.TabIndex = 11;
            this.pnlMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseDown);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseMove);
            this.pnlMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseUp);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.ForeColor = System.Drawing.Color.White;
            this.lblHelp.Location = new System.Drawing.Point(687, 5);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(29, 13);
            this.lblHelp.TabIndex = 11;
            this.lblHelp.Text = "Help";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = true;
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAbout.ForeColor = System.Drawing.Color.White;
            this.lblAbout.Location = new System.Drawing.Point(628, 5);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(35, 13);
            this.lblAbout.TabIndex = 11;
            this.lblAbout.Text = "About";
            this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.BackColor = System.Drawing.Color.Transparent;
            this.lblRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegister.ForeColor = System.Drawing.Color.White;
            this.lblRegister.Location = new System.Drawing.Point(558, 5);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(46, 13);
            this.lblRegister.TabIndex = 0;
            this.lblRegister.Text = "Register";
            this.lblRegister.Click += new System.EventHandler(this.lblRegister_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(7, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(142, 13);
            this.lblMessage.TabIndex = 12;
            this.lblMessage.Text = "You are on day 1 of your trial";
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.White;
            this.btnScan.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.ForeColor = System.Drawing.Color.White;
            this.btnScan.Location = new System.Drawing.Point(12, 143);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(144, 59);
            this.btnScan.TabIndex = 11;
            this.btnScan.Text = "Scan";
            this.btnScan.ThemeColor = System.Drawing.Color.Maroon;
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnSchedular
            // 
            this.btnSchedular.BackColor = System.Drawing.Color.White;
            this.btnSchedular.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchedular.ForeColor = System.Drawing.Color.White;
            this.btnSchedular.Location = new System.Drawing.Point(12, 216);
            this.btnSchedular.Name = "btnSchedular";
            this.btnSchedular.Size = new System.Drawing.Size(144, 59);
            this.btnSchedular.TabIndex = 12;
            this.btnSchedular.Text = "Schedular";
            this.btnSchedular.ThemeColor = System.Drawing.Color.Maroon;
            this.btnSchedular.UseVisualStyleBackColor = false;
            this.btnSchedular.Click += new System.EventHandler(this.btnSchedular_Click);
            // 
            // btnManageBackups
            // 
            this.btnManageBackups.BackColor = System.Drawing.Color.White;
            this.btnManageBackups.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageBackups.ForeColor = System.Drawing.Color.White;
            this.btnManageBackups.Location = new System.Drawing.Point(12, 289);
            this.btnManageBackups.Name = "btnManageBackups";
            this.btnManageBackups.Size = new System.Drawing.Size(144, 59);
            this.btnManageBackups.TabIndex = 13;
            this.btnManageBackups.Text = "Manage Backups";
            this.btnManageBackups.ThemeColor = System.Drawing.Color.Maroon;
            this.btnManageBackups.UseVisualStyleBackColor = false;
            this.btnManageBackups.Click += new System.EventHandler(this.btnManageBackups_Click);
            // 
            // btnManageStartups
            // 
            this.btnManageStartups.BackColor = System.Drawing.Color.White;
            this.btnManageStartups.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManageStartups.ForeColor = System.Drawing.Color.White;
            this.btnManageStartups.Location = new System.Drawing.Point(12, 362);
            this.btnManageStartups.Name = "btnManageStartups";
            this.btnManageStartups.Size = new System.Drawing.Size(144, 59);
            this.btnManageStartups.TabIndex = 14;
            this.btnManageStartups.Text = "Manage Startups";
            this.btnManageStartups.ThemeColor = System.Drawing.Color.Maroon;
            this.btnManageStartups.UseVisualStyleBackColor = false;
            this.btnManageStartups.Click += new System.EventHandler(this.btnManageStartups_Click);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(749, 466);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mainform";
            this.Text = "QuaneRio";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tpScan.ResumeLayout(false);
            this.tpScheduledTask.ResumeLayout(false);
            this.tpBackups.ResumeLayout(false);
            this.tpManageStartups.ResumeLayout(false);
            this.tpRegister.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private Controls.CustomTabControl tabMain;
        private System.Windows.Forms.TabPage tpScan;
        private System.Windows.Forms.TabPage tpScheduledTask;
        private System.Windows.Forms.TabPage tpBackups;
        private System.Windows.Forms.TabPage tpManageStartups;
        private System.Windows.Forms.TabPage tpRegister;
        private ScanControl scanControl;
        private SchedularControl schedularControl;
        private BackupControl backupControl;
        private ManageStartupsControl manageStartupsControl;
        private Controls.BitmapButton btnClose;
        private Controls.BitmapButton btnMinimize;
        private Controls.RoundPanel pnlMain;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Label lblMessage;
        private AboutControl registerControl;
        private Controls.GlassButton btnScan;
        private Controls.GlassButton btnManageStartups;
        private Controls.GlassButton btnManageBackups;
        private Controls.GlassButton btnSchedular;


        
    }
}

namespace QuaneRio
{
    partial class SchedularControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabSchedules = new QuaneRio.Controls.CustomTabControl();
            this.tpFindSchedules = new System.Windows.Forms.TabPage();
            this.lblSearchingScheduleTasks = new System.Windows.Forms.Label();
            this.tpCreateSchedule = new System.Windows.Forms.TabPage();
            this.lblSchedularTitle = new QuaneRio.Controls.MultiFontLabel();
            this.btnDeleteSchedule = new System.Windows.Forms.Button();
            this.btnNewSchedule = new System.Windows.Forms.Button();
            this.roundPanel1 = new QuaneRio.Controls.RoundPanel();
            this.btnCreateSchedule = new System.Windows.Forms.Button();
            this.tabScheduleInterval = new QuaneRio.Controls.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.numDailyInterval = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lstWeeklyDayNames = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numWeeklyInterval = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lstMonthlyMonthNames = new System.Windows.Forms.CheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboMonthlyDaysNames = new System.Windows.Forms.ComboBox();
            this.cboMonthlyDaysInterval = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numMonthlyInterval = new System.Windows.Forms.NumericUpDown();
            this.radioMonthly2 = new System.Windows.Forms.RadioButton();
            this.radioMonthly1 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dtpOnce = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.numIdleInterval = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpScheduleStartDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpScheduleStartTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboScheduleInterval = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSchedules = new System.Windows.Forms.ComboBox();
            this.tpCreatingSchedule = new System.Windows.Forms.TabPage();
            this.lblCreatingSchedule = new System.Windows.Forms.Label();
            this.tabSchedules.SuspendLayout();
            this.tpFindSchedules.SuspendLayout();
            this.tpCreateSchedule.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.tabScheduleInterval.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDailyInterval)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyInterval)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyInterval)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleInterval)).BeginInit();
            this.tpCreatingSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSchedules
            // 
            this.tabSchedules.Controls.Add(this.tpFindSchedules);
            this.tabSchedules.Controls.Add(this.tpCreateSchedule);
            this.tabSchedules.Controls.Add(this.tpCreatingSchedule);
            this.tabSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSchedules.ItemSize = new System.Drawing.Size(1, 1);
            this.tabSchedules.Location = new System.Drawing.Point(0, 0);
            this.tabSchedules.Name = "tabSchedules";
            this.tabSchedules.Padding = new System.Drawing.Point(0, 0);
            this.tabSchedules.SelectedIndex = 0;
            this.tabSchedules.Size = new System.Drawing.Size(712, 332);
            this.tabSchedules.TabIndex = 0;
            // 
            // tpFindSchedules
            // 
            this.tpFindSchedules.BackColor = System.Drawing.Color.White;
            this.tpFindSchedules.Controls.Add(this.lblSearchingScheduleTasks);
            this.tpFindSchedules.Location = new System.Drawing.Point(4, 5);
            this.tpFindSchedules.Name = "tpFindSchedules";
            this.tpFindSchedules.Padding = new System.Windows.Forms.Padding(3);
            this.tpFindSchedules.Size = new System.Drawing.Size(704, 323);
            this.tpFindSchedules.TabIndex = 0;
            this.tpFindSchedules.Text = "Fine Schedules";
            this.tpFindSchedules.UseVisualStyleBackColor = true;
            // 
            // lblSearchingScheduleTasks
            // 
            this.lblSearchingScheduleTasks.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchingScheduleTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearchingScheduleTasks.Image = QuaneRio.Properties.Resources.Loading;
            this.lblSearchingScheduleTasks.Location = new System.Drawing.Point(3, 3);
            this.lblSearchingScheduleTasks.Name = "lblSearchingScheduleTasks";
            this.lblSearchingScheduleTasks.Size = new System.Drawing.Size(698, 317);
            this.lblSearchingScheduleTasks.TabIndex = 1;
            this.lblSearchingScheduleTasks.Text = "\r\n\r\n\r\nPlease Wait. Searching for Scheduled Tasks...";
            this.lblSearchingScheduleTasks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpCreateSchedule
            // 
            this.tpCreateSchedule.BackColor = System.Drawing.Color.Transparent;
            this.tpCreateSchedule.Controls.Add(this.lblSchedularTitle);
            this.tpCreateSchedule.Controls.Add(this.btnDeleteSchedule);
            this.tpCreateSchedule.Controls.Add(this.btnNewSchedule);
            this.tpCreateSchedule.Controls.Add(this.roundPanel1);
            this.tpCreateSchedule.Controls.Add(this.cboSchedules);
            this.tpCreateSchedule.Location = new System.Drawing.Point(4, 5);
            this.tpCreateSchedule.Name = "tpCreateSchedule";
            this.tpCreateSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tpCreateSchedule.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tpCreateSchedule.Size = new System.Drawing.Size(704, 323);
            this.tpCreateSchedule.TabIndex = 1;
            this.tpCreateSchedule.Text = "Create Schedules";
            // 
            // lblSchedularTitle
            // 
            this.lblSchedularTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchedularTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSchedularTitle.Location = new System.Drawing.Point(28, 3);
            this.lblSchedularTitle.Name = "lblSchedularTitle";
            this.lblSchedularTitle.Size = new System.Drawing.Size(422, 16);
            this.lblSchedularTitle.TabIndex = 25;
            this.lblSchedularTitle.Text = "Create Scheduled Tasks|to AutoClean your PC";
            // 
            // btnDeleteSchedule
            // 
            this.btnDeleteSchedule.BackColor = System.Drawing.Color.Silver;
            this.btnDeleteSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSchedule.ForeColor = System.Drawing.Color.White;
            this.btnDeleteSchedule.Location = new System.Drawing.Point(466, 57);
            this.btnDeleteSchedule.Name = "btnDeleteSchedule";
            this.btnDeleteSchedule.Size = new System.Drawing.Size(75, 29);
            this.btnDeleteSchedule.TabIndex = 24;
            this.btnDeleteSchedule.Text = "Delete";
            this.btnDeleteSchedule.UseVisualStyleBackColor = false;
            this.btnDeleteSchedule.Click += new System.EventHandler(this.btnDeleteSchedule_Click);
            // 
            // btnNewSchedule
            // 
            this.btnNewSchedule.BackColor = System.Drawing.Color.YellowGreen;
            this.btnNewSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSchedule.ForeColor = System.Drawing.Color.White;
            this.btnNewSchedule.Location = new System.Drawing.Point(307, 56);
            this.btnNewSchedule.Name = "btnNewSchedule";
            this.btnNewSchedule.Size = new System.Drawing.Size(136, 29);
            this.btnNewSchedule.TabIndex = 23;
            this.btnNewSchedule.Text = "Create New Schedule";
            this.btnNewSchedule.UseVisualStyleBackColor = false;
            this.btnNewSchedule.Click += new System.EventHandler(this.btnNewSchedule_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackGroundColor = System.Drawing.Color.White;
            this.roundPanel1.BackGroundGradientColor = System.Drawing.Color.White;
            this.roundPanel1.BackGroundImage = null;
            this.roundPanel1.BorderColor = System.Drawing.Color.Black;
            this.roundPanel1.BorderThickness = 1;
            this.roundPanel1.Controls.Add(this.btnCreateSchedule);
            this.roundPanel1.Controls.Add(this.tabScheduleInterval);
            this.roundPanel1.Controls.Add(this.dtpScheduleStartDate);
            this.roundPanel1.Controls.Add(this.label6);
            this.roundPanel1.Controls.Add(this.dtpScheduleStartTime);
            this.roundPanel1.Controls.Add(this.label2);
            this.roundPanel1.Controls.Add(this.cboScheduleInterval);
            this.roundPanel1.Controls.Add(this.label1);
            this.roundPanel1.DropShadow = true;
            this.roundPanel1.Location = new System.Drawing.Point(31, 98);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Rounded = true;
            this.roundPanel1.RoundedCornerWidth = 5;
            this.roundPanel1.ShadowWidth = 5;
            this.roundPanel1.Size = new System.Drawing.Size(523, 221);
            this.roundPanel1.TabIndex = 4;
            // 
            // btnCreateSchedule
            // 
            this.btnCreateSchedule.BackColor = System.Drawing.Color.YellowGreen;
            this.btnCreateSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateSchedule.ForeColor = System.Drawing.Color.White;
            this.btnCreateSchedule.Location = new System.Drawing.Point(374, 177);
            this.btnCreateSchedule.Name = "btnCreateSchedule";
            this.btnCreateSchedule.Size = new System.Drawing.Size(136, 29);
            this.btnCreateSchedule.TabIndex = 24;
            this.btnCreateSchedule.Text = "Create Schedule";
            this.btnCreateSchedule.UseVisualStyleBackColor = false;
            this.btnCreateSchedule.Click += new System.EventHandler(this.btnCreateSchedule_Click);
            // 
            // tabScheduleInterval
            // 
            this.tabScheduleInterval.Controls.Add(this.tabPage1);
            this.tabScheduleInterval.Controls.Add(this.tabPage2);
            this.tabScheduleInterval.Controls.Add(this.tabPage3);
            this.tabScheduleInterval.Controls.Add(this.tabPage7);
            this.tabScheduleInterval.Controls.Add(this.tabPage4);
            this.tabScheduleInterval.Controls.Add(this.tabPage5);
            this.tabScheduleInterval.Controls.Add(this.tabPage6);
            this.tabScheduleInterval.ItemSize = new System.Drawing.Size(1, 1);
            this.tabScheduleInterval.Location = new System.Drawing.Point(11, 52);
            this.tabScheduleInterval.Name = "tabScheduleInterval";
            this.tabScheduleInterval.Padding = new System.Drawing.Point(0, 0);
            this.tabScheduleInterval.SelectedIndex = 0;
            this.tabScheduleInterval.Size = new System.Drawing.Size(502, 126);
            this.tabScheduleInterval.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabScheduleInterval.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.numDailyInterval);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(494, 117);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Daily";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "day(s)";
            // 
            // numDailyInterval
            // 
            this.numDailyInterval.Location = new System.Drawing.Point(91, 57);
            this.numDailyInterval.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numDailyInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDailyInterval.Name = "numDailyInterval";
            this.numDailyInterval.Size = new System.Drawing.Size(67, 20);
            this.numDailyInterval.TabIndex = 20;
            this.numDailyInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Every";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Schedule Task Daily";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.lstWeeklyDayNames);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.numWeeklyInterval);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(494, 117);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Weekly";
            // 
            // lstWeeklyDayNames
            // 
            this.lstWeeklyDayNames.BackColor = System.Drawing.Color.White;
            this.lstWeeklyDayNames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWeeklyDayNames.CheckOnClick = true;
            this.lstWeeklyDayNames.FormattingEnabled = true;
            this.lstWeeklyDayNames.Location = new System.Drawing.Point(238, 14);
            this.lstWeeklyDayNames.MultiColumn = true;
            this.lstWeeklyDayNames.Name = "lstWeeklyDayNames";
            this.lstWeeklyDayNames.Size = new System.Drawing.Size(358, 90);
            this.lstWeeklyDayNames.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(163, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "week(s) on:";
            // 
            // numWeeklyInterval
            // 
            this.numWeeklyInterval.Location = new System.Drawing.Point(91, 64);
            this.numWeeklyInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numWeeklyInterval.Name = "numWeeklyInterval";
            this.numWeeklyInterval.Size = new System.Drawing.Size(67, 20);
            this.numWeeklyInterval.TabIndex = 16;
            this.numWeeklyInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Every";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Schedule Task Weekly";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.lstMonthlyMonthNames);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.cboMonthlyDaysNames);
            this.tabPage3.Controls.Add(this.cboMonthlyDaysInterval);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.numMonthlyInterval);
            this.tabPage3.Controls.Add(this.radioMonthly2);
            this.tabPage3.Controls.Add(this.radioMonthly1);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Location = new System.Drawing.Point(4, 5);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(494, 117);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Monthly";
            // 
            // lstMonthlyMonthNames
            // 
            this.lstMonthlyMonthNames.BackColor = System.Drawing.Color.White;
            this.lstMonthlyMonthNames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstMonthlyMonthNames.CheckOnClick = true;
            this.lstMonthlyMonthNames.FormattingEnabled = true;
            this.lstMonthlyMonthNames.Location = new System.Drawing.Point(282, 6);
            this.lstMonthlyMonthNames.MultiColumn = true;
            this.lstMonthlyMonthNames.Name = "lstMonthlyMonthNames";
            this.lstMonthlyMonthNames.Size = new System.Drawing.Size(265, 105);
            this.lstMonthlyMonthNames.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(204, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "of the month(s)";
            // 
            // cboMonthlyDaysNames
            // 
            this.cboMonthlyDaysNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonthlyDaysNames.FormattingEnabled = true;
            this.cboMonthlyDaysNames.Location = new System.Drawing.Point(126, 76);
            this.cboMonthlyDaysNames.Name = "cboMonthlyDaysNames";
            this.cboMonthlyDaysNames.Size = new System.Drawing.Size(75, 21);
            this.cboMonthlyDaysNames.TabIndex = 21;
            // 
            // cboMonthlyDaysInterval
            // 
            this.cboMonthlyDaysInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonthlyDaysInterval.FormattingEnabled = true;
            this.cboMonthlyDaysInterval.Items.AddRange(new object[] {
            "first",
            "second",
            "third",
            "fourth",
            "last"});
            this.cboMonthlyDaysInterval.Location = new System.Drawing.Point(48, 77);
            this.cboMonthlyDaysInterval.Name = "cboMonthlyDaysInterval";
            this.cboMonthlyDaysInterval.Size = new System.Drawing.Size(75, 21);
            this.cboMonthlyDaysInterval.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(115, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "of the month(s)";
            // 
            // numMonthlyInterval
            // 
            this.numMonthlyInterval.Location = new System.Drawing.Point(48, 51);
            this.numMonthlyInterval.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numMonthlyInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMonthlyInterval.Name = "numMonthlyInterval";
            this.numMonthlyInterval.Size = new System.Drawing.Size(65, 20);
            this.numMonthlyInterval.TabIndex = 18;
            this.numMonthlyInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioMonthly2
            // 
            this.radioMonthly2.AutoSize = true;
            this.radioMonthly2.Location = new System.Drawing.Point(5, 77);
            this.radioMonthly2.Name = "radioMonthly2";
            this.radioMonthly2.Size = new System.Drawing.Size(44, 17);
            this.radioMonthly2.TabIndex = 17;
            this.radioMonthly2.Text = "The";
            this.radioMonthly2.UseVisualStyleBackColor = true;
            // 
            // radioMonthly1
            // 
            this.radioMonthly1.AutoSize = true;
            this.radioMonthly1.Location = new System.Drawing.Point(5, 54);
            this.radioMonthly1.Name = "radioMonthly1";
            this.radioMonthly1.Size = new System.Drawing.Size(44, 17);
            this.radioMonthly1.TabIndex = 16;
            this.radioMonthly1.Text = "Day";
            this.radioMonthly1.UseVisualStyleBackColor = true;
            this.radioMonthly1.CheckedChanged += new System.EventHandler(this.radioMonthly1_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Schedule Task Weekly";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.dtpOnce);
            this.tabPage7.Controls.Add(this.label17);
            this.tabPage7.Controls.Add(this.label18);
            this.tabPage7.Location = new System.Drawing.Point(4, 5);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(494, 117);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Once";
            // 
            // dtpOnce
            // 
            this.dtpOnce.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOnce.Location = new System.Drawing.Point(140, 62);
            this.dtpOnce.Name = "dtpOnce";
            this.dtpOnce.Size = new System.Drawing.Size(111, 20);
            this.dtpOnce.TabIndex = 20;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(85, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Run on";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(84, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = "Schedule Task Once";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Location = new System.Drawing.Point(4, 5);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(494, 117);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "At System Startup";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Location = new System.Drawing.Point(4, 5);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(494, 117);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "At Logon";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.numIdleInterval);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Location = new System.Drawing.Point(4, 5);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(494, 117);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "When Idle";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(306, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "minute(s)";
            // 
            // numIdleInterval
            // 
            this.numIdleInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleInterval.Location = new System.Drawing.Point(232, 45);
            this.numIdleInterval.Name = "numIdleInterval";
            this.numIdleInterval.Size = new System.Drawing.Size(67, 20);
            this.numIdleInterval.TabIndex = 20;
            this.numIdleInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(44, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(182, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "When the computer has been idle for";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(40, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Schedule Task Weekly";
            // 
            // dtpScheduleStartDate
            // 
            this.dtpScheduleStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpScheduleStartDate.Location = new System.Drawing.Point(288, 23);
            this.dtpScheduleStartDate.Name = "dtpScheduleStartDate";
            this.dtpScheduleStartDate.Size = new System.Drawing.Size(111, 20);
            this.dtpScheduleStartDate.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(285, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Start Date:";
            // 
            // dtpScheduleStartTime
            // 
            this.dtpScheduleStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpScheduleStartTime.Location = new System.Drawing.Point(174, 23);
            this.dtpScheduleStartTime.Name = "dtpScheduleStartTime";
            this.dtpScheduleStartTime.ShowUpDown = true;
            this.dtpScheduleStartTime.Size = new System.Drawing.Size(93, 20);
            this.dtpScheduleStartTime.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Start Time:";
            // 
            // cboScheduleInterval
            // 
            this.cboScheduleInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScheduleInterval.FormattingEnabled = true;
            this.cboScheduleInterval.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Monthly",
            "Once",
            "At System Startup",
            "At Logon",
            "When Idle"});
            this.cboScheduleInterval.Location = new System.Drawing.Point(21, 22);
            this.cboScheduleInterval.Name = "cboScheduleInterval";
            this.cboScheduleInterval.Size = new System.Drawing.Size(121, 21);
            this.cboScheduleInterval.TabIndex = 4;
            this.cboScheduleInterval.SelectedIndexChanged += new System.EventHandler(this.cboScheduleInterval_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Schedule Task:";
            // 
            // cboSchedules
            // 
            this.cboSchedules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchedules.Location = new System.Drawing.Point(31, 27);
            this.cboSchedules.Name = "cboSchedules";
            this.cboSchedules.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboSchedules.Size = new System.Drawing.Size(513, 21);
            this.cboSchedules.TabIndex = 0;
            this.cboSchedules.SelectedIndexChanged += new System.EventHandler(this.cboSchedules_SelectedIndexChanged);
            // 
            // tpCreatingSchedule
            // 
            this.tpCreatingSchedule.BackColor = System.Drawing.Color.White;
            this.tpCreatingSchedule.Controls.Add(this.lblCreatingSchedule);
            this.tpCreatingSchedule.Location = new System.Drawing.Point(4, 5);
            this.tpCreatingSchedule.Name = "tpCreatingSchedule";
            this.tpCreatingSchedule.Size = new System.Drawing.Size(704, 323);
            this.tpCreatingSchedule.TabIndex = 2;
            this.tpCreatingSchedule.Text = "Creating Schedule";
            // 
            // lblCreatingSchedule
            // 
            this.lblCreatingSchedule.BackColor = System.Drawing.Color.White;
            this.lblCreatingSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatingSchedule.Image = QuaneRio.Properties.Resources.Loading;
            this.lblCreatingSchedule.Location = new System.Drawing.Point(0, 0);
            this.lblCreatingSchedule.Name = "lblCreatingSchedule";
            this.lblCreatingSchedule.Size = new System.Drawing.Size(704, 323);
            this.lblCreatingSchedule.TabIndex = 2;
            this.lblCreatingSchedule.Text = "\r\n\r\n\r\nPlease Wait. Creating Scheduled Task...";
            this.lblCreatingSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SchedularControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabSchedules);
            this.Name = "SchedularControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(712, 332);
            this.tabSchedules.ResumeLayout(false);
            this.tpFindSchedules.ResumeLayout(false);
            this.tpCreateSchedule.ResumeLayout(false);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.tabScheduleInterval.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDailyInterval)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyInterval)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyInterval)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleInterval)).EndInit();
            this.tpCreatingSchedule.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private QuaneRio.Controls.CustomTabControl tabSchedules;
        private System.Windows.Forms.TabPage tpFindSchedules;
        private System.Windows.Forms.TabPage tpCreateSchedule;
        private System.Windows.Forms.TabPage tpCreatingSchedule;
        private System.Windows.Forms.Label lblSearchingScheduleTasks;
        private System.Windows.Forms.Label lblCreatingSchedule;
        private System.Windows.Forms.ComboBox cboSchedules;
        private QuaneRio.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.DateTimePicker dtpScheduleStartTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboScheduleInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpScheduleStartDate;
        private System.Windows.Forms.Label label6;
        private QuaneRio.Controls.CustomTabControl tabScheduleInterval;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numDailyInterval;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox lstWeeklyDayNames;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numWeeklyInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioMonthly2;
        private System.Windows.Forms.RadioButton radioMonthly1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboMonthlyDaysNames;
        private System.Windows.Forms.ComboBox cboMonthlyDaysInterval;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numMonthlyInterval;
        private System.Windows.Forms.CheckedListBox lstMonthlyMonthNames;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numIdleInterval;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DateTimePicker dtpOnce;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnDeleteSchedule;
        private System.Windows.Forms.Button btnNewSchedule;
        private System.Windows.Forms.Button btnCreateSchedule;
        private QuaneRio.Controls.MultiFontLabel lblSchedularTitle;
    }
}

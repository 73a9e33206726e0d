namespace QuaneRio
{
    partial class ManageStartupsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblStartupsTitle = new QuaneRio.Controls.MultiFontLabel();
            this.lstStartups = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnRemoveStartup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStartupsTitle
            // 
            this.lblStartupsTitle.AutoSize = true;
            this.lblStartupsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartupsTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblStartupsTitle.Location = new System.Drawing.Point(30, 5);
            this.lblStartupsTitle.Name = "lblStartupsTitle";
            this.lblStartupsTitle.Size = new System.Drawing.Size(136, 16);
            this.lblStartupsTitle.TabIndex = 0;
            this.lblStartupsTitle.Text = "MANAGE|Startups";
            // 
            // lstStartups
            // 
            this.lstStartups.CheckBoxes = true;
            this.lstStartups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstStartups.FullRowSelect = true;
            this.lstStartups.GridLines = true;
            this.lstStartups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstStartups.Location = new System.Drawing.Point(24, 27);
            this.lstStartups.Name = "lstStartups";
            this.lstStartups.Size = new System.Drawing.Size(530, 250);
            this.lstStartups.TabIndex = 1;
            this.lstStartups.UseCompatibleStateImageBehavior = false;
            this.lstStartups.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Program";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Command";
            this.columnHeader2.Width = 220;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Location";
            this.columnHeader3.Width = 170;
            // 
            // btnRemoveStartup
            // 
            this.btnRemoveStartup.BackColor = System.Drawing.Color.Silver;
            this.btnRemoveStartup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveStartup.ForeColor = System.Drawing.Color.White;
            this.btnRemoveStartup.Location = new System.Drawing.Point(479, 287);
            this.btnRemoveStartup.Name = "btnRemoveStartup";
            this.btnRemoveStartup.Size = new System.Drawing.Size(75, 29);
            this.btnRemoveStartup.TabIndex = 2;
            this.btnRemoveStartup.Text = "Remove";
            this.btnRemoveStartup.UseVisualStyleBackColor = false;
            this.btnRemoveStartup.Click += new System.EventHandler(this.btnRemoveStartup_Click);
            // 
            // ManageStartupsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblStartupsTitle);
            this.Controls.Add(this.lstStartups);
            this.Controls.Add(this.btnRemoveStartup);
            this.Name = "ManageStartupsControl";
            this.Size = new System.Drawing.Size(580, 337);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuaneRio.Controls.MultiFontLabel lblStartupsTitle;
        private System.Windows.Forms.ListView lstStartups;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnRemoveStartup;
    }
}

/*
 * A user control that shows either a registration page or an about page, chosen by RefreshData
 * from the application's registration flag. The constructor builds the designer layout and then
 * replaces label and button texts with values from the language manager. Pressing Register passes
 * the typed key to handlers of the RegisterKey event; the control does no key checking of its own.
 * The renew and get-key buttons open an address that is also looked up through the language
 * manager.
 */
using System;
namespace QuaneRio
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using QuaneRio.Controls;
	using QuaneRio.Framework;
	using QuaneRio.LanguageManager;

	public class AboutControl : UserControl
	{
		private System.ComponentModel.IContainer components;
		private QuaneRio.Controls.MultiFontLabel lblAboutTitle;
		/// <summary>
		/// Index 0 is the registration page and index 1 is the about page, because
		/// InitializeComponent adds them in that order; RefreshData depends on that order.
		/// </summary>
		private QuaneRio.Controls.CustomTabControl tabRegister;
		private System.Windows.Forms.TabPage tpRegister;
		private System.Windows.Forms.TextBox txtLicenseKey;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblDaysLeft;
		private System.Windows.Forms.Label lblMessage1;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.TabPage tpAbout;
		private System.Windows.Forms.Label lblLicenseRegistered;
		private System.Windows.Forms.Label lblCopyRight;
		private System.Windows.Forms.Button btnRenewLicense;
		private System.Windows.Forms.Button btnGetLicenseKey;

		public AboutControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must run after InitializeComponent, which creates the label and sets the text
			// being appended to.
			lblAboutTitle.Text += " 1.0";
			lblAboutTitle.FontIsBold.AddRange(new bool[]{true, false});
			lblAboutTitle.ForeColors.AddRange(new Color[]{Color.Black, Color.Black});

			lblMessage.Text = LangManager.Instance.GetTranslation("registerControl.lblMessage", "Please take a moment to Register your copy to continue future use of our product..");
			lblDaysLeft.Text = LangManager.Instance.GetTranslation("registerControl.lblDaysLeft", "In 2 day(s) your registry cleaning solution will expire."); 
			lblMessage1.Text = LangManager.Instance.GetTranslation("registerControl.lblMessage1", "We are confident that you have enjoyed our product's ability to clean your computer registry. We know that peace of mind comes from knowing your computer is running more efficiently."); 
			btnRegister.Text = LangManager.Instance.GetTranslation("registerControl.btnRegister", "Register"); 
			btnRenewLicense.Text = LangManager.Instance.GetTranslation("registerControl.btnRenewLicense", "Renew License"); 
			lblLicenseRegistered.Text = LangManager.Instance.GetTranslation("registerControl.lblLicenseRegistered", "Your RegCure License has been registered."); 
			lblCopyRight.Text = LangManager.Instance.GetTranslation("registerControl.lblCopyRight", "(c) Copyrights Reserved"); 
			btnGetLicenseKey.Text = LangManager.Instance.GetTranslation("registerControl.btnGetLicenseKey", "Get License Key"); 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void RefreshData()
		{
            // Registered users get the about page with the renew button, and everyone else gets
            // the key entry page.
            if (AppInstance.Instance.IsRegistered)
            {
				tabRegister.SelectedIndex = 1;
            }
            else
            {
				tabRegister.SelectedIndex = 0;
            }
		}

		/// <summary>
		/// Formats the label's current text in place. With "In {0} day(s)..." and 5, the label
		/// becomes "In 5 day(s)...". The number shows only if the text holds a {0} placeholder.
		/// After the first set that placeholder is gone, so later sets leave the text unchanged.
		/// </summary>
		public int DaysLeft 
		{ 
			set 
			{ 
				lblDaysLeft.Text = string.Format( lblDaysLeft.Text , value ) ; 
			}
		}

		private RegisterKeyInvoker registerKeyInvoker;
		/// <summary>
		/// The synchronized accessors lock on this instance, so adds and removes from several
		/// threads cannot overwrite each other's changes to the delegate.
		/// </summary>
		public event RegisterKeyInvoker RegisterKey
		{
			// Makes the event thread safe.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{registerKeyInvoker += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{registerKeyInvoker -= value;}
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// An empty box raises nothing. Any other text, including spaces only, goes to the
			// handlers exactly as typed.
			if( this.txtLicenseKey.Text.Length == 0)
			{
				return ;
			}
			if( this.registerKeyInvoker != null )
			{
				this.registerKeyInvoker( this.txtLicenseKey.Text );
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAboutTitle = new QuaneRio.Controls.MultiFontLabel();
			this.tabRegister = new QuaneRio.Controls.CustomTabControl();
			this.tpRegister = new System.Windows.Forms.TabPage();
			this.btnGetLicenseKey = new System.Windows.Forms.Button();
			this.txtLicenseKey = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblDaysLeft = new System.Windows.Forms.Label();
			this.lblMessage1 = new System.Windows.Forms.Label();
			this.btnRegister = new System.Windows.Forms.Button();
			this.tpAbout = new System.Windows.Forms.TabPage();
			this.btnRenewLicense = new System.Windows.Forms.Button();
			this.lblLicenseRegistered = new System.Windows.Forms.Label();
			this.lblCopyRight = new System.Windows.Forms.Label();
			this.tabRegister.SuspendLayout();
			this.tpRegister.SuspendLayout();
			this.tpAbout.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAboutTitle
			// 
			this.lblAboutTitle.AutoSize = true;
			this.lblAboutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAboutTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblAboutTitle.Location = new System.Drawing.Point(38, 51);
			this.lblAboutTitle.Name = "lblAboutTitle";
			this.lblAboutTitle.Size = new System.Drawing.Size(134, 16);
			this.lblAboutTitle.TabIndex = 41;
			this.lblAboutTitle.Text = "QuaneRio|Version";
			// 
			// tabRegister
			// 
			this.tabRegister.Controls.Add(this.tpRegister);
			this.tabRegister.Controls.Add(this.tpAbout);
			this.tabRegister.ItemSize = new System.Drawing.Size(1, 1);
			this.tabRegister.Location = new System.Drawing.Point(18, 89);
			this.tabRegister.Name = "tabRegister";
			this.tabRegister.Padding = new System.Drawing.Point(0, 0);
			this.tabRegister.SelectedIndex = 0;
			this.tabRegister.Size = new System.Drawing.Size(628, 240);
			this.tabRegister.TabIndex = 48;
			// 
			// tpRegister
			// 
			this.tpRegister.BackColor = System.Drawing.Color.White;
			this.tpRegister.Controls.Add(this.btnGetLicenseKey);
			this.tpRegister.Controls.Add(this.txtLicenseKey);
			this.tpRegister.Controls.Add(this.lblMessage);
			this.tpRegister.Controls.Add(this.lblDaysLeft);
			this.tpRegister.Controls.Add(this.lblMessage1);
			this.tpRegister.Controls.Add(this.btnRegister);
			this.tpRegister.Location = new System.Drawing.Point(4, 5);
			this.tpRegister.Name = "tpRegister";
			this.tpRegister.Padding = new System.Windows.Forms.Padding(3);
			this.tpRegister.Size = new System.Drawing.Size(620, 231);
			this.tpRegister.TabIndex = 0;
			this.tpRegister.Text = "tabPage1";
			// 
			// txtLicenseKey
			// 
			this.txtLicenseKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLicenseKey.Location = new System.Drawing.Point(18, 146);
			this.txtLicenseKey.Name = "txtLicenseKey";
			this.txtLicenseKey.Size = new System.Drawing.Size(230, 20);
			this.txtLicenseKey.TabIndex = 52;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(16, 103);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(589, 19);
			this.lblMessage.TabIndex = 51;
			this.lblMessage.Text = "Please take a moment to Register your copy to continue future use of our product." +
				".";
			// 
			// lblDaysLeft
			// 
			this.lblDaysLeft.Location = new System.Drawing.Point(16, 66);
			this.lblDaysLeft.Name = "lblDaysLeft";
			this.lblDaysLeft.Size = new System.Drawing.Size(589, 22);
			this.lblDaysLeft.TabIndex = 50;
			this.lblDaysLeft.Text = "In {0} day(s) your registry cleaning solution will expire.";
			// 
			// lblMessage1
			// 
			this.lblMessage1.Location = new System.Drawing.Point(16, 16);
			this.lblMessage1.Name = "lblMessage1";
			this.lblMessage1.Size = new System.Drawing.Size(488, 40);
			this.lblMessage1.TabIndex = 49;
			this.lblMessage1.Text = "We are confident that you have enjoyed our product\'s ability to clean your comput" +
				"er registry. We know that peace of mind comes from knowing your computer is runn" +
				"ing more efficiently.";
			// 
			// btnRegister
			// 
			this.btnRegister.BackColor = System.Drawing.Color.OliveDrab;
			this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRegister.ForeColor = System.Drawing.Color.White;
			this.btnRegister.Location = new System.Drawing.Point(254, 140);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(136, 29);
			this.btnRegister.TabIndex = 48;
			this.btnRegister.Text = "Register";
			this.btnRegister.UseVisualStyleBackColor = false;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// tpAbout
			// 
			this.tpAbout.BackColor = System.Drawing.Color.White;
			this.tpAbout.Controls.Add(this.btnRenewLicense);
			this.tpAbout.Controls.Add(this.lblLicenseRegistered);
			this.tpAbout.Location = new System.Drawing.Point(4, 5);
			this.tpAbout.Name = "tpAbout";
			this.tpAbout.Padding = new System.Windows.Forms.Padding(3);
			this.tpAbout.Size = new System.Drawing.Size(620, 231);
			this.tpAbout.TabIndex = 1;
			this.tpAbout.Text = "tpAbout";
			// 
			// btnRenewLicense
			// 
			this.btnRenewLicense.BackColor = System.Drawing.Color.OliveDrab;
			this.btnRenewLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRenewLicense.ForeColor = System.Drawing.Color.White;
			this.btnRenewLicense.Location = new System.Drawing.Point(31, 91);
			this.btnRenewLicense.Name = "btnRenewLicense";
			this.btnRenewLicense.Size = new System.Drawing.Size(136, 29);
			this.btnRenewLicense.TabIndex = 8;
			this.btnRenewLicense.Text = "Renew License";
			this.btnRenewLicense.UseVisualStyleBackColor = false;
			this.btnRenewLicense.Click += new System.EventHandler(this.btnRenewLicense_Click);
			// 
			// lblLicenseRegistered
			// 
			this.lblLicenseRegistered.AutoSize = true;
			this.lblLicenseRegistered.Location = new System.Drawing.Point(28, 36);
			this.lblLicenseRegistered.Name = "lblLicenseRegistered";
			this.lblLicenseRegistered.Size = new System.Drawing.Size(213, 13);
			this.lblLicenseRegistered.TabIndex = 0;
			this.lblLicenseRegistered.Text = "Your RegCure License has been registered.";
			// 
			// lblCopyRight
			// 
			this.lblCopyRight.Location = new System.Drawing.Point(38, 74);
			this.lblCopyRight.Name = "lblCopyRight";
			this.lblCopyRight.Size = new System.Drawing.Size(459, 22);
			this.lblCopyRight.TabIndex = 51;
			this.lblCopyRight.Text = "(c) Copyrights Reserved";
			// 
			// btnGetLicenseKey
			// 
			this.btnGetLicenseKey.BackColor = System.Drawing.Color.OliveDrab;
			this.btnGetLicenseKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGetLicenseKey.ForeColor = System.Drawing.Color.White;
			this.btnGetLicenseKey.Location = new System.Drawing.Point(396, 140);
			this.btnGetLicenseKey.Name = "btnGetLicenseKey";
			this.btnGetLicenseKey.Size = new System.Drawing.Size(136, 29);
			this.btnGetLicenseKey.TabIndex = 53;
			this.btnGetLicenseKey.Text = "Get License Key";
			this.btnGetLicenseKey.UseVisualStyleBackColor = false;
			this.btnGetLicenseKey.Click += new System.EventHandler(this.btnGetLicenseKey_Click);
			// 
			// AboutControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tabRegister);
			this.Controls.Add(this.lblAboutTitle);
			this.Controls.Add(this.lblCopyRight);
			this.Name = "AboutControl";
			this.Size = new System.Drawing.Size(712, 332);
			this.tabRegister.ResumeLayout(false);
			this.tpRegister.ResumeLayout(false);
			this.tpRegister.PerformLayout();
			this.tpAbout.ResumeLayout(false);
			this.tpAbout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void lnkVisitWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( LangManager.Instance.GetTranslation( "RegisterPage" , "www.product-site.example/registrar" ));
		}

		private void btnRenewLicense_Click(object sender, System.EventArgs e)
		{
			// This does the same as the get-key button: it starts the address found under the
			// RegisterPage translation key.
			Process.Start( LangManager.Instance.GetTranslation( "RegisterPage" , "www.product-site.example/registrar" ));
		}

		private void btnGetLicenseKey_Click(object sender, EventArgs e)
		{
			Process.Start( LangManager.Instance.GetTranslation( "RegisterPage" , "www.product-site.example/registrar" ));
		}
	}
}

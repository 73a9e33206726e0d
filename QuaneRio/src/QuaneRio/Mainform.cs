/*
 * Hosts the main borderless window: side buttons switch a header-less tab control between scan,
 * scheduler, backup, startup and register pages, and the form can be dragged by its body. On load
 * it looks for an installed license file and, if none exists, falls back to a 30-day evaluation
 * check. Shared flags on AppInstance (EvaluationExpired, IsRegistered) decide which pages stay
 * reachable. A key entered on the register page is installed through InstallLicenseKey, which
 * needs OnLoad to have set the license path first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KNOCKS.Licensing;
using System.IO;

namespace QuaneRio
{
    /// <summary>
    /// Main UI class responsible for UI presentation, this is class presents 
    /// UI for the QuaneRio along with eventhandlers. You can derive from this class 
    /// for custom application.
    /// </summary>
    public partial class Mainform : Form
    {
        #region License
        /// <summary>
        /// Passed unchanged to the license provider together with the license file path when OnLoad
        /// looks up an installed license.
        /// </summary>
        private string LICENSE_PARAMETERS = @"<LicenseParameters><RSAKeyValue><Modulus>sBrA9fXXinFo5SuyK4sL/TzDsSaeDSe9Xh5AQAK7RlkWeDgnbFb5+RixNiXFTTY/wqhjjis+3Df9yf8tXfMS9La4uuxcxrQcquDNTsDKQsp8osbSt0bCxRaoFPPpDw+E9joRO+Ji6cjKgl5CVwB7qMIdp9puD9BqWTy8H7llSoU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>J9pDkdQh/vVzrK6AwsThj4SzA7mv/gQdeM+wqAvAeV70mM8xpH2yF5rkvgCPGD2FUTAO7645ZqJI0pBEibHSClCp+x2fxmR+GN9dK3GFYUpxVCAksT1QWaQp3D+7csHWXHk2VtIKpt2yrNdzrlQd/UFwyqKqMx/z0hkJGZB6okw=</DesignSignature><RuntimeSignature>BoINOpADSXjyMUCfIBU/mteg0S0NROf8p4FoBbXMJVJuNcvlSqp5lwI+2ZcKkiE92lsmvWv5uyl77hl5gcMix1rjphCZUQtz0mzVW0fZylUeLrMJ3PUfR07VVtbWC2ZQ0f5Z30meZS/up6yX02N5N9LT1rGHnQ1QrCz3G/34UuE=</RuntimeSignature><KeyStrength>7</KeyStrength><ChecksumProductInfo>True</ChecksumProductInfo></LicenseParameters>";
        #endregion 

        #region Local variables
        /// <summary>
        /// True between a mouse-down and mouse-up on the form or main panel; the move handlers
        /// reposition the window only while it is set.
        /// </summary>
        private bool formDragging = false;
        /// <summary>
        /// Cursor position relative to the window's top-left at mouse-down, kept so the grabbed
        /// point stays under the cursor while dragging.
        /// </summary>
        private Point pointClicked = new Point();
        private string _dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// Stays empty until OnLoad fills it, so installing a key before the form has loaded would
        /// use an empty path.
        /// </summary>
        private string _licenseFile = "";
        #endregion

        #region Constructor
        public Mainform()
        {
            // Must run first, because it creates every control the following lines touch.
            InitializeComponent();
            // Hides the tab strip so pages change only through the side buttons and labels.
            tabMain.HeaderVisible = false;
            RefreshData();
            scanControl.RefreshData();
            // Each label falls back to its English default when the language manager has no
            // translation for the key.
            this.btnManageStartups.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.btnManageStartups", "Manage Startups");
            this.btnManageBackups.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.btnManageBackups", "Manage Backups");
            this.btnSchedular.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.btnSchedular", "Schedular");
            this.btnScan.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.btnScan", "Scan");
            lblRegister.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.lblRegister", "Register");
            lblHelp.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.lblHelp", "Help");
            lblAbout.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.lblAbout", "About");
            lblMessage.Text = LanguageManager.LangManager.Instance.GetTranslation("Mainform.lblMessage", "Scan, Heal and Optimize your PC!");
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Synchronize the UI datas with the Form.
        /// </summary>
        public void RefreshData()
        {

        }
        #endregion

        #region AppForm Events
         

        private void btnScan_Click(object sender, EventArgs e)
        {
            // While the evaluation is expired, the click does nothing and the register page chosen
            // in OnLoad stays shown.
            if (!AppInstance.Instance.EvaluationExpired)
            {
                // Switching pages is refused while a scan or backup is running, so the running
                // control is not hidden mid-operation.
                if (!scanControl.IsBusy && !backupControl.IsBusy)
                {
                    tabMain.SelectedIndex = 0;
                    scanControl.RefreshData();
                }
            }
            
        }

        private void btnSchedular_Click(object sender, EventArgs e)
        {
            if (!AppInstance.Instance.EvaluationExpired)
            {
                if (!scanControl.IsBusy && !backupControl.IsBusy)
                {
                    tabMain.SelectedIndex = 1;
                    schedularControl.RefreshData();
                }
            }
            
        }

        private void btnManageBackups_Click(object sender, EventArgs e)
        {
            // Unlike the other navigation buttons, this one is not gated on evaluation expiry.
            if (!scanControl.IsBusy && !backupControl.IsBusy)
            {
                tabMain.SelectedIndex = 2;
                backupControl.RefreshData();
            }
        }
        private void btnManageStartups_Click(object sender, EventArgs e)
        {
            if (!AppInstance.Instance.EvaluationExpired)
            {
                if (!scanControl.IsBusy && !backupControl.IsBusy)
                {
                    tabMain.SelectedIndex = 3;
                    manageStartupsControl.RefreshData();
                }
            }
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stops any scan in progress before the form closes.
            scanControl.CancelScan();
            this.Close();            
        }

       

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void lblRegister_Click(object sender, EventArgs e)
        {
            registerControl.RefreshData();
            // Opens the translated registration address with the shell, then shows the in-app
            // register page only if nothing is busy.
            System.Diagnostics.Process.Start(LanguageManager.LangManager.Instance.GetTranslation("RegisterPage", "www.product-site.example/registrar"));
            if (!scanControl.IsBusy && !backupControl.IsBusy)
            {
                tabMain.SelectedIndex = 4;
            }
        }

        private void lblAbout_Click(object sender, EventArgs e)
        {
            registerControl.RefreshData();
            // The About label shares tab 4 with registration and uses the same busy check.
            if (!scanControl.IsBusy && !backupControl.IsBusy)
            {
                tabMain.SelectedIndex = 4;
            }
            registerControl.RefreshData();
        }
        private void lblHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(LanguageManager.LangManager.Instance.GetTranslation("HelpPage", "www.support.product-site.example"));
        }
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);           
            formDragging = true;
            // Coordinates are client-relative; with no border, the client origin is also the
            // window origin.
            pointClicked = new Point(e.X, e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (formDragging)
            {
                Point pointMoveTo;               
                // Example: grabbed at (100, 20), cursor now at screen (600, 300), so the window
                // moves to (500, 280).
                pointMoveTo = PointToScreen(new Point(e.X, e.Y));
                pointMoveTo.Offset(-pointClicked.X, -pointClicked.Y);
                this.Location = pointMoveTo;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            formDragging = false;
        }

        private void pnlMain_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel is docked to fill the form at (0, 0), so its mouse coordinates equal the
            // form's and the same offset arithmetic works.
            formDragging = true;
            pointClicked = new Point(e.X, e.Y);
        }

        private void pnlMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (formDragging)
            {
                Point pointMoveTo;
                // Uses the form's PointToScreen on panel coordinates, which is valid only because
                // the panel sits at the form's origin.
                pointMoveTo = PointToScreen(new Point(e.X, e.Y));
                pointMoveTo.Offset(-pointClicked.X, -pointClicked.Y);
                this.Location = pointMoveTo;
            }
        }

        private void pnlMain_MouseUp(object sender, MouseEventArgs e)
        {
            formDragging = false;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The license file lives at CommonApplicationData\QuaneRio\QuaneRio.lic, shared by all
            // users of the machine.
            _licenseFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "QuaneRio");
            _licenseFile = Path.Combine(_licenseFile, "QuaneRio.lic");
            var licenseProvider = new KNOCKSLicenseProvider();
            var license = licenseProvider.GetLicense(LICENSE_PARAMETERS, _licenseFile);
            // A null result means no valid installed license, so the evaluation monitor decides
            // whether the program may still run.
            if (license == null)
            {
                var monitor = new EvaluationMonitor("BE5B91A0-2AA9-4f83-985F-33AD30CCCA73");
                // Use beyond 30 days or a monitor reporting itself invalid ends the evaluation;
                // exactly 30 days still passes.
                if (monitor.DaysInUse > 30 || monitor.Invalid)
                {
                    MessageBox.Show(LanguageManager.LangManager.Instance.GetTranslation("Mainform.evalExpired","Your evaluation has expired.\nTo continue using this software, please purchase a license from our website."), "QuaneRio");
                    registerControl.DaysLeft = 0;
                    AppInstance.Instance.IsRegistered = false;
                    AppInstance.Instance.EvaluationExpired = true;
                    // Forces the register page and returns, and the expired flag then blocks the
                    // scan, scheduler and startup buttons.
                    tabMain.SelectedIndex = 4;
                    return;
                }
                else
                {
                    // Example: 12 days in use gives 18 days left; on day 30 this shows 0 while the
                    // evaluation is still active.
                    registerControl.DaysLeft = 30 - monitor.DaysInUse;
                    AppInstance.Instance.IsRegistered = false;
                    AppInstance.Instance.EvaluationExpired = false;
                }
            }
            else
            {
                // This software is now registered. 
                AppInstance.Instance.IsRegistered = true;
                // A registered copy no longer needs the register link in the top bar.
                lblRegister.Visible = false;
            }
        }
      

        /// <summary>
        /// Returns true only when the provider returns a license for the key; a null result or any
        /// exception shows an error box and yields false.
        /// </summary>
        bool InstallLicenseKey(string key)
        {                
            try
            {
                var licenseProvider = new KNOCKSLicenseProvider();
                var license = licenseProvider.InstallLicense(_licenseFile, key);
                if (license == null)
                {
                    MessageBox.Show("The key entered was not a valid license key for this product.", "QuaneRio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception lands here, and the method then falls through to return false.
                MessageBox.Show("An error occurred while installing the license. \nPlease ensure you have sufficient privileges to install the license.", "QuaneRio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Raised by the register page with the entered key; on failure the error has already been
        /// shown, so nothing else happens.
        /// </summary>
        private void registerControl_RegisterKey(string key)
        {
            if (InstallLicenseKey(key))
            {                
                // Returns to the scan page and clears the expired flag so every navigation button
                // works again.
                tabMain.SelectedIndex = 0;
                AppInstance.Instance.IsRegistered = true;
                AppInstance.Instance.EvaluationExpired = false;
                lblRegister.Visible = false; 
            }
        }

        private void scanControl_RedirectToRegister()
        {
            // Reuses the register label's handler, which does not read its event arguments, so
            // passing null is harmless.
            lblRegister_Click(this, null);
        }
        #endregion
        

    }
}

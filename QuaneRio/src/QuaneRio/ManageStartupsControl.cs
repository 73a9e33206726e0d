/*
 * Lists the Run values of the current user and of the local machine in a list view, and deletes
 * the ones the user checks. The constructor sets the two-part title style and the translated
 * texts. RefreshData rebuilds the list from the registry and keeps each key's full name in the
 * row's Tag. The remove button passes that name and the value name to RegistryHelper.DeleteValue,
 * and drops a row only when that call returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.LanguageManager;
using QuaneRio.Framework;

namespace QuaneRio
{
    public partial class ManageStartupsControl : UserControl
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public ManageStartupsControl()
        {
            InitializeComponent();

            // Two entries each, as many as the bar-separated parts of the default title text set
            // below.
            this.lblStartupsTitle.FontIsBold.AddRange(new bool[] { true, true });
            this.lblStartupsTitle.ForeColors.AddRange(new[] { Color.Black, Color.Black });

            this.lblStartupsTitle.Text = LangManager.Instance.GetTranslation("manageStartupsControl.lblStartupsTitle", @"MANAGE|Startups");
            this.btnRemoveStartup.Text = LangManager.Instance.GetTranslation("manageStartupsControl.btnRemoveStartup", @"Remove");
            this.columnHeader1.Text = LangManager.Instance.GetTranslation("manageStartupsControl.columnName", @"Program");
            this.columnHeader2.Text = LangManager.Instance.GetTranslation("manageStartupsControl.columnCommand", @"Command");
            this.columnHeader3.Text = LangManager.Instance.GetTranslation("manageStartupsControl.columnLocation", @"Location");
        }

        /// <summary>
        /// Lists the programs that start with Windows
        /// </summary>
        public void RefreshData()
        {
            // Clearing first makes each call rebuild the list, so rows already shown are not added
            // a second time.
            lstStartups.Items.Clear();

            // The current user is read before the local machine, so its entries come first in the
            // list.
            foreach (RegistryKey hive in new RegistryKey[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(hive, RunKey, false))
                {
                    // A null key from the helper skips that hive and adds no rows.
                    if (key == null) continue;

                    foreach (string name in key.GetValueNames())
                    {
                        // The columns are value name, data and the key's full name, such as
                        // HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run. A value
                        // with no data shows as empty text.
                        ListViewItem item = new ListViewItem(new string[] { name, Convert.ToString(key.GetValue(name, "")), key.Name });
                        // The same value name can exist under both hives, so the key path is kept
                        // to say which one removal acts on.
                        item.Tag = key.Name;
                        lstStartups.Items.Add(item);
                    }
                }
            }
        }

        private void btnRemoveStartup_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstStartups.CheckedItems)
            {
                // item.Text is the first column, the value name. A row whose delete returns false
                // stays in the list.
                if (RegistryHelper.DeleteValue((string)item.Tag, item.Text))
                {
                    item.Remove();
                }
            }
        }
    }
}

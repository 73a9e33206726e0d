/*
 * A scan plugin for the Help and HTML Help keys of HKEY_LOCAL_MACHINE, where each value name is a
 * help file and its data the folder holding it. ScanValues gets a function that joins the two into
 * one path, and the errors from both keys go to ReportScanned together. CleanNow deletes the
 * selected values through CleanRegistryValues.
 */
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class HelpEntriesPlugin : PluginBase
    {

        public HelpEntriesPlugin()
        {
            pluginName = "Help Files Information";
            pluginDescription = "The Help section of the Windows registry can refer to help files that no longer exist.";
            errorDescription = "The help file referenced doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // One progress report covers both keys. For a value named app.chm with data "C:\Help "
            // the function passed below trims the data and gives C:\Help\app.chm.
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Help"));

            // the value name is the help file, its data the folder
            foreach (string keyPath in new string[] { "SOFTWARE\\Microsoft\\Windows\\Help", "SOFTWARE\\Microsoft\\Windows\\HTML Help" })
                ScanValues(worker, regErrors, Registry.LocalMachine, keyPath, (name, data) => Path.Combine(data.Trim(), name));

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryValues(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}

/*
 * A scan plugin for the Run and RunOnce keys of both the current user and the local machine, four
 * keys in all. Each value's data is taken as the program to check. All four scans add to one error
 * list, which ReportScanned then takes. CleanNow deletes the selected values through
 * CleanRegistryValues.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class StartupItemsPlugin : PluginBase
    {

        public StartupItemsPlugin()
        {
            pluginName = "Windows Startup Items";
            pluginDescription = "The Run sections of the Windows registry can start programs that no longer exist.";
            errorDescription = "The program referenced doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Run"));

            // The current user's keys are scanned before the local machine's, so their errors come
            // first in the list.
            foreach (RegistryKey hive in new RegistryKey[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                // The data is passed on as written, so a command with quotes and arguments, such
                // as "C:\App\app.exe" /min, reaches ScanValues whole.
                ScanValues(worker, regErrors, hive, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", (name, data) => data);
                ScanValues(worker, regErrors, hive, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnce", (name, data) => data);
            }

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryValues(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}

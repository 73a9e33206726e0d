/*
 * A scan plugin for the SharedDLLs key of HKEY_LOCAL_MACHINE, where each value name is itself the
 * file path and the value's data is not used. ScanValues gets back the name unchanged as the path
 * to check, and ReportScanned takes the collected errors. CleanNow removes the selected values
 * through CleanRegistryValues.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class SharedDllsPlugin : PluginBase
    {

        public SharedDllsPlugin()
        {
            pluginName = "Shared DLLs";
            pluginDescription = "The Shared DLLs section of the Windows registry can count libraries that no longer exist.";
            errorDescription = "The shared file referenced doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // regErrors is still empty here, so the progress report carries a count of zero.
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Shared DLLs"));

            // the value names are the file paths
            ScanValues(worker, regErrors, Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\SharedDLLs", (name, data) => name);

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryValues(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}

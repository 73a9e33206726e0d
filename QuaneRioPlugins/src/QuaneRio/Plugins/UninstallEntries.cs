/*
 * A scan plugin for the Uninstall keys of the local machine and the current user, one subkey per
 * installed program. ScanSubKeys gets a function that reads each subkey's UninstallString, or an
 * empty string where it is missing, and the errors go to ReportScanned. CleanNow removes whole
 * selected subkey trees through CleanRegistryTrees rather than single values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class UninstallEntriesPlugin : PluginBase
    {
        /// <summary>
        /// The path is relative to each hive and is opened under both in ScanNow.
        /// </summary>
        private const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        public UninstallEntriesPlugin()
        {
            pluginName = "Uninstall Entries";
            pluginDescription = "The Uninstall section of the Windows registry can list programs whose uninstaller no longer exists.";
            errorDescription = "The uninstaller referenced doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Uninstall"));

            foreach (RegistryKey hive in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
                ScanSubKeys(worker, regErrors, hive, UninstallKey, key => Convert.ToString(key.GetValue("UninstallString", "")));

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryTrees(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}

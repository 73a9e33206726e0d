/*
 * Finds App Paths entries under the current user's hive whose default value points at neither an
 * existing file nor an existing folder, and deletes them on request. ScanNow collects findings in
 * a private list through ScanRegistry, sends a final status report and then appends that list to
 * the shared items. CleanNow later takes the shared list, keeps only the selected items of this
 * plugin, optionally backs up each key and deletes its whole subtree.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Logging;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class AppPathsPlugin : PluginBase
    {

        public AppPathsPlugin()
        {
            pluginName = "Application Paths";
            pluginDescription = "The Application Paths section of the Windows registry can contain invalid disk directories that can cause application failure.";
            errorDescription = "The file referenced doesn't exist.";
        }
         

        #region PluginBase Members

        /// <summary>
        /// Findings go to a local list first, so the final count covers only this plugin and not
        /// items already added by other plugins.
        /// </summary>
        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(worker, regErrors);

            // The status is ScanError when at least one entry was found and ScanOK otherwise.
            worker.ReportProgress(-1, new ScanResult(regErrors.Count > 0 ? ScanItemStatus.ScanError : ScanItemStatus.ScanOK, regErrors.Count, pluginName, ""));
            items.AddRange(regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // clean each reported item

            if(performBackup)
            {
                if(!Directory.Exists(backupsFolder)) Directory.CreateDirectory(backupsFolder);
            }

            // The items list is shared by all plugins, so unselected entries and those of other
            // plugins are passed over.
            foreach(CleaningInfo error in items)
            {
                if(!error.Selected) continue;
                if(error.PluginName != pluginName) continue;

                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        // When a backup is requested and fails, the key is not deleted and no
                        // BackupInfo is recorded for it.
                        if(!BackupHelper.BackupRegTree(error.KeyPath, backup.NewFileFullName)) continue;
                    }

                    // KeyPath is the full name of the App Paths subkey, so the subkey with all its
                    // values is removed.
                    if(RegistryHelper.DeleteTree(error.KeyPath))
                    {
                        error.IsCleaned = true;
                        backupsInfo.Add(backup);
                    }
                }
                catch(Exception ex)
                {
                    // An exception only skips the current item; the loop goes on with the
                    // remaining ones.
                    Logger.LogError("AppPaths.CleanNow", ex.Message, ex.StackTrace);
                }
            }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry App Paths"));

            try
            {
                using(RegistryKey appPathsKey = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths", false))
                {
                    if(appPathsKey == null) return;

                    string[] subKeys = appPathsKey.GetSubKeyNames();
                    if(subKeys.Length == 0) return;

	                foreach(string subKeyName in subKeys)
	                {
                        if(worker.CancellationPending) return;
                        if(subKeyName.Length == 0) continue;

                        using(RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(appPathsKey, subKeyName, false))
                        {
                            if(key == null) continue;

                            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, key.Name));

                            // The unnamed default value holds the path; a missing default yields
                            // an empty string, and that key is skipped.
                            string path = key.GetValue("", "").ToString();
                            if(path.Length == 0) continue;
                            // extract first word
                            Helpers.PrepareFileWithPath(ref path);

                            // An entry is kept if its path exists as either a file or a folder.
                            if(!File.Exists(path) && !Directory.Exists(path))
                            {
                                CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0} Value:{1}");

                                data.KeyPath = key.Name;
                                data.ValueName = path;
                                data.ValueData = "";

                                regErrors.Add(data);
                            }
                        }
	                }

                }
            }
            catch(Exception ex)
            {
                Logger.LogError("AppPaths.ScanRegistry", ex.Message, ex.StackTrace);
                // The exception is rethrown after logging, so ScanNow never sends its final status
                // report and the caller sees the failure.
                throw;
            }
        }
        #endregion 
    }
}

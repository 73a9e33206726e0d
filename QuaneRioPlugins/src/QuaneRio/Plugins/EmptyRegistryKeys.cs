/*
 * Finds registry keys that have neither values nor subkeys under several root hives and deletes
 * them on request. ScanNow walks each hive in turn through the recursive ScanRegistry, which
 * descends only into keys that have content and records each valueless, childless key by its full
 * name. The collected list is reported and then appended to the shared items. CleanNow deletes the
 * selected entries of this plugin, each after an optional backup of the key.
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
    public class EmptyRegistryKeysPlugin : PluginBase
    {
        /// <summary>
        /// Pipe-delimited list of subkey names that are never descended into; each name must sit
        /// between pipes, so another name is added as |OpenWithList|Other|.
        /// </summary>
        private const string SearchExceptions = "|OpenWithList|";

        public EmptyRegistryKeysPlugin()
        {
            pluginName = "Empty Registry Keys";
            pluginDescription = "Registry keys can be empty - they have no associated value";
            errorDescription = "Empty Registry Key.";
        }
         

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(Registry.CurrentConfig, worker, regErrors);
            ScanRegistry(Registry.CurrentUser, worker, regErrors);
            ScanRegistry(Registry.PerformanceData, worker, regErrors);
            ScanRegistry(Registry.Users, worker, regErrors);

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

            // Entries of other plugins and unselected ones in the shared list are passed over.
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
                        // A failed backup skips deleting that key and leaves it out of
                        // backupsInfo.
                        if(!BackupHelper.BackupRegTree(error.KeyPath, backup.NewFileFullName)) continue;
                    }

                    // Deleting an empty key can leave its parent empty; the parent had a subkey at
                    // scan time, so only a later scan reports it.
                    if(RegistryHelper.DeleteTree(error.KeyPath))
                    {
                        error.IsCleaned = true;
                        backupsInfo.Add(backup);
                    }

                }
                catch(Exception ex)
                {
                    // A failure is logged, and the next item is still processed.
                    Logger.LogError("EmptyRegistryKeys.CleanNow", ex.Message, ex.StackTrace);
                }
              }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(RegistryKey key, BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            if(worker.CancellationPending) return;
                
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, key.Name));

            try
            {
                // A key with values or subkeys is never reported itself, only searched; for
                // example, a key holding just one empty subkey yields only that subkey.
                bool hasValues = key.ValueCount > 0;
                bool hasSubKeys = key.SubKeyCount != 0;

                if(!hasValues && !hasSubKeys)
                {
                    CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0}");

                    data.KeyPath = key.Name;

                    regErrors.Add(data);
                }
                else
                {
                    // scan subkeys
                		
                    string[] subKeys = key.GetSubKeyNames();

                    foreach(string subKeyName in subKeys)
                    {
                        //Check exceptions
                        if(SearchExceptions.ToLower().IndexOf("|" + subKeyName.ToLower() + "|") != -1) continue;

                        if(worker.CancellationPending) return;

                        using(RegistryKey subKey = RegistryHelper.OpenSubKeyWithPermission(key, subKeyName, false))
                        {
                            // Each recursive call has its own try block, so an exception below a
                            // subkey stops only that branch and its siblings are still scanned.
                            if(subKey != null) ScanRegistry(subKey, worker, regErrors);
                        }
                    }
                }
            }
            catch(Exception)
            {
                // a key that can't be read is not known to be empty: it is left alone
            }
        }
        #endregion 
   }
}

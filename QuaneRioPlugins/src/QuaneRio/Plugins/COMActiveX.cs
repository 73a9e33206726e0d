/*
 * A scan plugin that walks the subkeys of HKEY_CLASSES_ROOT\CLSID and hands each one to the base
 * class's ScanSubKeys, with ServerFile as the function that reads its server path. The collected
 * errors go to ReportScanned. CleanNow removes the selected key trees through CleanRegistryTrees.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class COMActiveXPlugin : PluginBase
    {

        public COMActiveXPlugin()
        {
            pluginName = "COM/ActiveX Entries";
            pluginDescription = "The COM/ActiveX section of the Windows registry can refer to server files that no longer exist.";
            errorDescription = "The server file referenced doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // regErrors is still empty here, so this first progress report carries a count of
            // zero.
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry CLSID"));

            ScanSubKeys(worker, regErrors, Registry.ClassesRoot, "CLSID", ServerFile);

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryTrees(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion

        /// <summary>
        /// The default value of InprocServer32, else of LocalServer32
        /// </summary>
        private static string ServerFile(RegistryKey clsid)
        {
            // InprocServer32 is tried first. LocalServer32 is read only when the in-process subkey
            // is missing or its default value is empty.
            foreach (string server in new string[] { "InprocServer32", "LocalServer32" })
            {
                using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(clsid, server, false))
                {
                    // GetValue with an empty name reads the key's default value. A missing subkey
                    // or a missing value both give an empty string.
                    string path = key == null ? "" : Convert.ToString(key.GetValue("", ""));
                    if (path.Length > 0) return path;
                }
            }
            // Neither server subkey names a path.
            return "";
        }
    }
}

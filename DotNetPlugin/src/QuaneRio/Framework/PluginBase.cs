using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Base of every scan plugin: it finds problems (ScanNow) and repairs the selected ones (CleanNow).
    /// </summary>
    public abstract class PluginBase
    {
        protected string pluginName;
        protected string pluginDescription;
        protected string errorDescription;

        public string PluginName
        {
            get { return pluginName; }
        }

        public bool Selected { get; set; }

        /// <summary>
        /// Adds the problems found to items.
        /// </summary>
        public abstract void ScanNow(BackgroundWorker worker, List<CleaningInfo> items);

        public abstract void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo);

        /// <summary>
        /// Reports the end of the scan with its count and hands the problems found on
        /// </summary>
        protected void ReportScanned(BackgroundWorker worker, List<CleaningInfo> items, List<CleaningInfo> regErrors)
        {
            // -1 is passed as the percentage; the state is carried in the ScanResult. Any problem
            // found makes the status ScanError.
            worker.ReportProgress(-1, new ScanResult(regErrors.Count > 0 ? ScanItemStatus.ScanError : ScanItemStatus.ScanOK, regErrors.Count, pluginName, ""));
            items.AddRange(regErrors);
        }

        /// <summary>
        /// Returns true only when the problem was removed; backup supplies the file name to write
        /// to.
        /// </summary>
        protected delegate bool CleanItem(CleaningInfo error, BackupInfo backup);

        /// <summary>
        /// Cleans the selected problems of this plugin; a backup is listed only when its problem was removed
        /// </summary>
        protected void CleanSelected(List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo, string backupType, CleanItem clean)
        {
            // The folder is created only when a backup is asked for.
            if (performBackup && !Directory.Exists(backupsFolder))
                Directory.CreateDirectory(backupsFolder);

            foreach (CleaningInfo error in items)
            {
                // items holds the problems of every plugin; only this plugin's selected ones are
                // cleaned.
                if (!error.Selected || error.PluginName != pluginName) continue;

                // The BackupInfo constructor calls GetUniqueName, which creates a missing folder
                // even when no backup is made.
                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = backupType;

                try
                {
                    if (clean(error, backup))
                    {
                        error.IsCleaned = true;
                        // Listed only on success, so a failed clean leaves its backup file
                        // unlisted.
                        backupsInfo.Add(backup);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged per item, and the remaining items are still cleaned.
                    Logger.LogError(pluginName + ".CleanNow", ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Backs up and deletes the registry key of each selected problem
        /// </summary>
        protected void CleanRegistryTrees(List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanSelected(items, performBackup, backupsFolder, backupsInfo, "REG", (error, backup) =>
                (!performBackup || BackupHelper.BackupRegTree(error.KeyPath, backup.NewFileFullName))
                && RegistryHelper.DeleteTree(error.KeyPath));
        }

        /// <summary>
        /// Backs up and deletes the registry value of each selected problem
        /// </summary>
        protected void CleanRegistryValues(List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanSelected(items, performBackup, backupsFolder, backupsInfo, "REG", (error, backup) =>
                (!performBackup || BackupHelper.BackupRegValue(error.KeyPath, error.ValueName, error.ValueData, backup.NewFileFullName))
                && RegistryHelper.DeleteValue(error.KeyPath, error.ValueName));
        }

        /// <summary>
        /// A file named by a registry entry is missing when its full path leads nowhere
        /// </summary>
        protected static bool IsMissingFile(string path)
        {
            // An empty or relative path never counts as missing.
            return path.Length > 0 && Path.IsPathRooted(path) && !File.Exists(path);
        }

        /// <summary>
        /// Lists the values of a key whose file (worked out from the value's name and data) is missing
        /// </summary>
        protected void ScanValues(BackgroundWorker worker, List<CleaningInfo> regErrors, RegistryKey hive, string keyPath, Func<string, string, string> fileOf)
        {
            using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(hive, keyPath, false))
            {
                if (key == null) return;

                // Reported once per key, not once per value.
                worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, key.Name));

                foreach (string valueName in key.GetValueNames())
                {
                    if (worker.CancellationPending) return;

                    // Non-string data goes through Convert.ToString; an absent value gives "".
                    string data = Convert.ToString(key.GetValue(valueName, ""));
                    string path = fileOf(valueName, data);
                    Helpers.PrepareFileWithPath(ref path);

                    if (IsMissingFile(path))
                    {
                        CleaningInfo info = new CleaningInfo(pluginName, errorDescription, "Key:{0} {1}={2}");
                        info.KeyPath = key.Name;
                        info.ValueName = valueName;
                        info.ValueData = data;
                        regErrors.Add(info);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the subkeys of a key whose file (worked out from the subkey) is missing
        /// </summary>
        protected void ScanSubKeys(BackgroundWorker worker, List<CleaningInfo> regErrors, RegistryKey hive, string keyPath, Func<RegistryKey, string> fileOf)
        {
            using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(hive, keyPath, false))
            {
                if (key == null) return;

                foreach (string subKeyName in key.GetSubKeyNames())
                {
                    if (worker.CancellationPending) return;

                    using (RegistryKey subKey = RegistryHelper.OpenSubKeyWithPermission(key, subKeyName, false))
                    {
                        if (subKey == null) continue;

                        worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, subKey.Name));

                        // Null becomes "", which never counts as missing.
                        string path = fileOf(subKey) ?? "";
                        Helpers.PrepareFileWithPath(ref path);

                        if (IsMissingFile(path))
                        {
                            // {1} is left out, and ValueData holds the resolved path, not raw
                            // registry data.
                            CleaningInfo info = new CleaningInfo(pluginName, errorDescription, "Key:{0} {2}");
                            info.KeyPath = subKey.Name;
                            info.ValueName = "";
                            info.ValueData = path;
                            regErrors.Add(info);
                        }
                    }
                }
            }
        }
    }
}

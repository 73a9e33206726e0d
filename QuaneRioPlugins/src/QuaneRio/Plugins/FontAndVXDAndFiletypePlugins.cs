using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Logging;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{ 
    #region VXD Sections

    public class VXDSectionPlugin : PluginBase
    {

        public VXDSectionPlugin()
        {
            pluginName = "VXD Sections";
            pluginDescription = "The Drivers section of the Windows registry can contain one or more missing driver files that can cause errors in applications.";
            errorDescription = "The file referenced doesn't exist.";
        }

        #region IPlugin Members


        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(worker, regErrors);

            worker.ReportProgress(-1, new ScanResult(regErrors.Count > 0 ? ScanItemStatus.ScanError : ScanItemStatus.ScanOK, regErrors.Count, pluginName, ""));
            items.AddRange(regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // clean each reported item

            int cleaningErrors = 0;
            bool ok;

            if(performBackup)
            {
                ok = Directory.Exists(backupsFolder);
                if(!ok) Directory.CreateDirectory(backupsFolder);
            }

            foreach(CleaningInfo error in items)
            {
                ok = error.Selected;
                if(!ok) continue;
                ok = error.PluginName == pluginName;
                if(!ok) continue;

                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        ok = BackupHelper.BackupRegValue(error.KeyPath, error.ValueName, error.ValueData, backup.NewFileFullName);
                        if(!ok) continue;
                    }

					ok = RegistryHelper.DeleteValue(error.KeyPath, error.ValueName);

					if(ok)
					{
						error.IsCleaned = true;
						backupsInfo.Add(backup);
					}
                }
                catch(Exception ex)
                {
                    Logger.LogError("VXDSection.CleanNow", ex.Message, ex.StackTrace);
                    cleaningErrors++;
                }
            }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "VXD Section"));

            string lastKeyPath = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Drivers32";

            using(RegistryKey lastKey = RegistryHelper.OpenSubKeyWithPermission(Registry.LocalMachine, lastKeyPath, false))
            {

                if(lastKey == null) return;

                worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, lastKey.Name));

                string[] valuenames = lastKey.GetValueNames();
                if(valuenames.Length == 0) return;

	            foreach(string valuename in valuenames)
	            {
                    if(worker.CancellationPending) return;
                    if(valuename.Length == 0) continue;

		            string path  = lastKey.GetValue(valuename, "").ToString();
                    Helpers.PrepareFileWithPath(ref path);

		            if(!File.Exists(path))
		            {
                        CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0} {1}={2}");

                        data.KeyPath = lastKey.Name;
                        data.ValueName = valuename;
                        data.ValueData = path;

			            regErrors.Add(data);
		            }
	            }
            }
        }
        #endregion 
    }
    #endregion

    #region File Associations

    public class FileAssociationsPlugin : PluginBase
    {

        public FileAssociationsPlugin()
        {
            pluginName = "File Associations";
            pluginDescription = "The File Associations section of the registry can contain invalid file associations. If a file type is associated with a program that does not exist then it shows up as an irregularity.";
            errorDescription = "The file referenced doesn't exist.";
        }

        #region IPlugin Members


        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(worker, regErrors);

            worker.ReportProgress(-1, new ScanResult(regErrors.Count > 0 ? ScanItemStatus.ScanError : ScanItemStatus.ScanOK, regErrors.Count, pluginName, ""));
            items.AddRange(regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // clean each reported item

            int cleaningErrors = 0;
            bool ok;

            if(performBackup)
            {
                ok = Directory.Exists(backupsFolder);
                if(!ok) Directory.CreateDirectory(backupsFolder);
            }

            foreach(CleaningInfo error in items)
            {
                ok = error.Selected;
                if(!ok) continue;
                ok = error.PluginName == pluginName;
                if(!ok) continue;

                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        ok = BackupHelper.BackupRegTree(error.KeyPath, backup.NewFileFullName);
                        if(!ok) continue;
                    }

					ok = RegistryHelper.DeleteTree(error.KeyPath);

					if(ok)
					{
						error.IsCleaned = true;
						backupsInfo.Add(backup);
					}
                }
                catch(Exception ex)
                {
                    Logger.LogError("FontEntriesPlugin.CleanNow", ex.Message, ex.StackTrace);
                    cleaningErrors++;
                }
            }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Help"));

            string[] subkeys = Registry.ClassesRoot.GetSubKeyNames();

            foreach(string key in subkeys)
            {
                if (!key.StartsWith(".") )
                    continue;
                    if(worker.CancellationPending) return;

                    string message = "";

                    if(message.Length == 0)
                    using(RegistryKey lastKeyPath = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "Software\\Classes\\" + key, false))
                    {
                        if(lastKeyPath != null)
                        {
                            worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, lastKeyPath.Name));

                            message = lastKeyPath.GetValue("", "").ToString();
                        }
                    }

                    if(message.Length == 0)
                    using(RegistryKey lastKeyPath = RegistryHelper.OpenSubKeyWithPermission(Registry.ClassesRoot, key, false))
                    {
                        if(lastKeyPath != null)
                        {
                            worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, lastKeyPath.Name));

                            message = lastKeyPath.GetValue("", "").ToString();
                        }
                    }

                    string strCommand = "";
                    if(message != "")
                    {
                        using(RegistryKey lastKeyPath = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "Software\\Classes\\" + message + "\\shell\\open\\command\\", false))
                        {
                            if(lastKeyPath != null)
                            {
                                worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, lastKeyPath.Name));
                                strCommand  = lastKeyPath.GetValue("", "").ToString();
                            }
                        }
                        using(RegistryKey lastKeyPath = RegistryHelper.OpenSubKeyWithPermission(Registry.ClassesRoot, message + "\\shell\\open\\command\\", false))
                        {
                            if(lastKeyPath != null)
                            {
                                worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, lastKeyPath.Name));
                                strCommand = lastKeyPath.GetValue("", "").ToString();
                            }
                        }
                        if(strCommand.Length > 0)
                        {
                            string path = strCommand;

                            if(path.ToLower().StartsWith( "rundll32 "))
                                continue;
                            // read first word from the command
                            Helpers.PrepareFileWithPath(ref path);

                            if(path.Length > 0 && !File.Exists(path))
                            {
                                if(worker.CancellationPending) return;
                                CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0} {2}");

                                data.KeyPath = "HKEY_CLASSES_ROOT\\" + key;
                                data.ValueName = message;
                                data.ValueData = path;

                                regErrors.Add(data);
                            }
                        }
                    }
                }
        }
        #endregion 
    }
    #endregion

    #region File/Path References

    public class FilePathReferencesPlugin : PluginBase
    {

        public FilePathReferencesPlugin()
        {
            pluginName = "File/Path References";
            pluginDescription = "Some registry items can be associated with non-existing files and folders such as when temporary files are used for storage. These entries may still be valid and required for use. Only remove entries that you know are invalid.";
            errorDescription = "The file referenced doesnot exist.";
        }

        #region IPlugin Members


        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(Registry.CurrentConfig, worker, regErrors);
            ScanRegistry(Registry.CurrentUser, worker, regErrors);
            ScanRegistry(Registry.Users, worker, regErrors);

            worker.ReportProgress(-1, new ScanResult(regErrors.Count > 0 ? ScanItemStatus.ScanError : ScanItemStatus.ScanOK, regErrors.Count, pluginName, ""));
            items.AddRange(regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // clean each reported item

            int cleaningErrors = 0;
            bool ok;

            if(performBackup)
            {
                ok = Directory.Exists(backupsFolder);
                if(!ok) Directory.CreateDirectory(backupsFolder);
            }

            foreach(CleaningInfo error in items)
            {
                ok = error.Selected;
                if(!ok) continue;
                ok = error.PluginName == pluginName;
                if(!ok) continue;

                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        ok = BackupHelper.BackupRegValue(error.KeyPath, error.ValueName, error.ValueData, backup.NewFileFullName);
                        if(!ok) continue;
                    }

                    ok = RegistryHelper.DeleteValue(error.KeyPath, error.ValueName);

                    if(ok)
                    {
                        error.IsCleaned = true;
                        backupsInfo.Add(backup);
                    }
                }
                catch(Exception ex)
                {
                    Logger.LogError("EmptyRegistryKeys.CleanNow", ex.Message, ex.StackTrace);
                    cleaningErrors++;
                }
            }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(RegistryKey key, BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            if(worker.CancellationPending) return;

            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, key.Name));


            string[] valueNames = key.GetValueNames();

            for(int i = 0; i < valueNames.Length; i++)
            {
                string valueName = valueNames[i];

                if(key.GetValueKind(valueName) == RegistryValueKind.String)
                {
                    string res = key.GetValue(valueName, "").ToString();

                    if(res.Length < 3) continue;

                    // drive:\

                    if(char.IsLetter(res[0]) && res[1] == Path.VolumeSeparatorChar && res[2] == Path.DirectorySeparatorChar)
                    {
                        Helpers.PrepareFileWithPath(ref res);
                            
                        if(!File.Exists(res) && !Directory.Exists(res))
                        {
                            CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key: {0} {1}={2}");
                            
                            data.KeyPath = key.Name;
                            data.ValueName = valueName;
                            data.ValueData = res;
                               
                            regErrors.Add(data);
                        }
                    }
                }
            }

            // scan subkeys
            string[] subKeys = key.GetSubKeyNames();

            for(int i=0;i<subKeys.Length;i++)
            {
                string lastSubKey = subKeys[i];

                if(worker.CancellationPending) return;

                using(RegistryKey lastKey = RegistryHelper.OpenSubKeyWithPermission(key, lastSubKey, false))
                {
                    if(lastKey != null) ScanRegistry(lastKey, worker, regErrors);
                }
            }
        }
        #endregion 
    }
    #endregion

    #region Font Entries

    public class FontEntriesPlugin : PluginBase
    {

        public FontEntriesPlugin()
        {
            pluginName = "Font Entries";
            pluginDescription = "The Fonts section of the Windows registry can refer to font files that no longer exist.";
            errorDescription = "The font file referenced doesn't exist.";
        }

        #region IPlugin Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Font Entries"));

            // a bare file name lives in the Fonts folder
            string fontsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            ScanValues(worker, regErrors, Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts",
                (name, data) => Path.GetFileName(data) == data ? Path.Combine(fontsFolder, data) : data);

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanRegistryValues(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
    #endregion
}

/*
 * Four plugins that each find registry entries pointing at files that don't exist and remove them
 * on request: driver values, file extension associations, string values holding drive paths, and
 * font values. Each ScanNow gathers findings apart from the shared items list, reports a final
 * status and adds them to it; each CleanNow later filters that list by selection and plugin name.
 * The driver and file/path plugins delete single values, while the association plugin deletes a
 * whole extension key, and in those three a requested backup must succeed before anything is
 * deleted.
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
    #region VXD Sections

    /// <summary>
    /// Checks each value under the machine's Drivers32 key and flags those whose data, once reduced
    /// to a path, names no existing file.
    /// </summary>
    public class VXDSectionPlugin : PluginBase
    {

        public VXDSectionPlugin()
        {
            pluginName = "VXD Sections";
            pluginDescription = "The Drivers section of the Windows registry can contain one or more missing driver files that can cause errors in applications.";
            errorDescription = "The file referenced doesn't exist.";
        }

        #region PluginBase Members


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

            if(performBackup)
            {
                if(!Directory.Exists(backupsFolder)) Directory.CreateDirectory(backupsFolder);
            }

            foreach(CleaningInfo error in items)
            {
                // The shared list holds every plugin's findings, so only selected entries of this
                // plugin are handled.
                if(!error.Selected) continue;
                if(error.PluginName != pluginName) continue;

                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        // Only the named value is backed up and deleted, not the Drivers32 key;
                        // the ValueData given here is the path after PrepareFileWithPath, not the
                        // raw registry data.
                        if(!BackupHelper.BackupRegValue(error.KeyPath, error.ValueName, error.ValueData, backup.NewFileFullName)) continue;
                    }

					if(RegistryHelper.DeleteValue(error.KeyPath, error.ValueName))
					{
						error.IsCleaned = true;
						backupsInfo.Add(backup);
					}
                }
                catch(Exception ex)
                {
                    // A failure is logged, and the loop goes on with the next item.
                    Logger.LogError("VXDSection.CleanNow", ex.Message, ex.StackTrace);
                }
            }
        }

        #endregion 

        #region Scanning routines

        /// <summary>
        /// No exception is caught here, so one leaves ScanNow before its final status report.
        /// </summary>
        private void ScanRegistry(BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "VXD Section"));

            string driversKeyPath = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Drivers32";

            using(RegistryKey driversKey = RegistryHelper.OpenSubKeyWithPermission(Registry.LocalMachine, driversKeyPath, false))
            {

                // A missing Drivers32 key, or one without values, ends the scan with nothing
                // found.
                if(driversKey == null) return;

                worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, driversKey.Name));

                string[] valueNames = driversKey.GetValueNames();
                if(valueNames.Length == 0) return;

	            foreach(string valueName in valueNames)
	            {
                    if(worker.CancellationPending) return;
                    // The unnamed default value is skipped.
                    if(valueName.Length == 0) continue;

		            string path  = driversKey.GetValue(valueName, "").ToString();
                    Helpers.PrepareFileWithPath(ref path);

		            // Only files count: a value whose path names an existing folder is still
		            // flagged.
		            if(!File.Exists(path))
		            {
                        CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0} {1}={2}");

                        data.KeyPath = driversKey.Name;
                        data.ValueName = valueName;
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

    /// <summary>
    /// Flags file extensions whose open command starts with a program file that does not exist, and
    /// removes the extension's key.
    /// </summary>
    public class FileAssociationsPlugin : PluginBase
    {

        public FileAssociationsPlugin()
        {
            pluginName = "File Associations";
            pluginDescription = "The File Associations section of the registry can contain invalid file associations. If a file type is associated with a program that does not exist then it shows up as an irregularity.";
            errorDescription = "The file referenced doesn't exist.";
        }

        #region PluginBase Members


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

            if(performBackup)
            {
                if(!Directory.Exists(backupsFolder)) Directory.CreateDirectory(backupsFolder);
            }

            foreach(CleaningInfo error in items)
            {
                if(!error.Selected) continue;
                if(error.PluginName != pluginName) continue;

                // A failed backup prevents deletion, and the item stays uncleaned.
                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";

                try
                {
                    if(performBackup)
                    {
                        if(!BackupHelper.BackupRegTree(error.KeyPath, backup.NewFileFullName)) continue;
                    }

					// KeyPath is HKEY_CLASSES_ROOT plus the extension, so the extension key with
					// all its values and subkeys is deleted.
					if(RegistryHelper.DeleteTree(error.KeyPath))
					{
						error.IsCleaned = true;
						backupsInfo.Add(backup);
					}
                }
                catch(Exception ex)
                {
                    Logger.LogError("FileAssociations.CleanNow", ex.Message, ex.StackTrace);
                }
            }
        }

        #endregion 

        #region Scanning routines

        private void ScanRegistry(BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Registry Help"));

            // Names come from the merged classes root; those not starting with a dot, such as the
            // file type keys themselves, are skipped.
            string[] subkeys = Registry.ClassesRoot.GetSubKeyNames();

            foreach(string extension in subkeys)
            {
                if (!extension.StartsWith(".") )
                    continue;
                    if(worker.CancellationPending) return;

                    string fileType = "";

                    // The file type is read from the per-user class key first; for example, the
                    // default value of .abc might name abcfile.
                    using(RegistryKey classKey = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "Software\\Classes\\" + extension, false))
                    {
                        if(classKey != null)
                        {
                            worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, classKey.Name));

                            fileType = classKey.GetValue("", "").ToString();
                        }
                    }

                    // This if governs the whole using block below, so the classes root is read
                    // only when the per-user key gave no type.
                    if(fileType.Length == 0)
                    using(RegistryKey classKey = RegistryHelper.OpenSubKeyWithPermission(Registry.ClassesRoot, extension, false))
                    {
                        if(classKey != null)
                        {
                            worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, classKey.Name));

                            fileType = classKey.GetValue("", "").ToString();
                        }
                    }

                    string command = "";
                    // With no type name, no command lookup is made and the extension is not
                    // flagged.
                    if(fileType != "")
                    {
                        using(RegistryKey commandKey = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "Software\\Classes\\" + fileType + "\\shell\\open\\command\\", false))
                        {
                            if(commandKey != null)
                            {
                                worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, commandKey.Name));
                                command  = commandKey.GetValue("", "").ToString();
                            }
                        }
                        // The classes root is read second and, when that key exists, its value
                        // replaces any command read from the per-user key.
                        using(RegistryKey commandKey = RegistryHelper.OpenSubKeyWithPermission(Registry.ClassesRoot, fileType + "\\shell\\open\\command\\", false))
                        {
                            if(commandKey != null)
                            {
                                worker.ReportProgress(1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, commandKey.Name));
                                command = commandKey.GetValue("", "").ToString();
                            }
                        }
                        if(command.Length > 0)
                        {
                            string path = command;

                            // Commands starting with rundll32 and a space, in any case, are passed
                            // over: the continue moves on to the next extension.
                            if(path.ToLower().StartsWith( "rundll32 "))
                                continue;
                            // read first word from the command
                            Helpers.PrepareFileWithPath(ref path);

                            // An empty path after PrepareFileWithPath is not flagged; ValueName
                            // keeps the file type and ValueData the missing path.
                            if(path.Length > 0 && !File.Exists(path))
                            {
                                if(worker.CancellationPending) return;
                                CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key:{0} {2}");

                                data.KeyPath = "HKEY_CLASSES_ROOT\\" + extension;
                                data.ValueName = fileType;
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

    /// <summary>
    /// Walks whole hives recursively and flags string values that start with a drive path naming
    /// neither an existing file nor an existing folder.
    /// </summary>
    public class FilePathReferencesPlugin : PluginBase
    {

        public FilePathReferencesPlugin()
        {
            pluginName = "File/Path References";
            pluginDescription = "Some registry items can be associated with non-existing files and folders such as when temporary files are used for storage. These entries may still be valid and required for use. Only remove entries that you know are invalid.";
            errorDescription = "The file referenced doesnot exist.";
        }

        #region PluginBase Members


        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            // registry
            ScanRegistry(Registry.CurrentConfig, worker, regErrors);
            // HKEY_CURRENT_USER is a view of one branch of HKEY_USERS, so the same value can be
            // reported twice, once under each key name.
            ScanRegistry(Registry.CurrentUser, worker, regErrors);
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
                        // The backup covers only the flagged value, and if it fails the value is
                        // not deleted.
                        if(!BackupHelper.BackupRegValue(error.KeyPath, error.ValueName, error.ValueData, backup.NewFileFullName)) continue;
                    }

                    // Only the flagged value is deleted; the key and its other values stay.
                    if(RegistryHelper.DeleteValue(error.KeyPath, error.ValueName))
                    {
                        error.IsCleaned = true;
                        backupsInfo.Add(backup);
                    }
                }
                catch(Exception ex)
                {
                    Logger.LogError("FilePathReferences.CleanNow", ex.Message, ex.StackTrace);
                }
            }
        }

        #endregion 

        #region Scanning routines

        /// <summary>
        /// No exception is caught here, so an error from any registry call ends the whole scan and
        /// ScanNow sends no final report.
        /// </summary>
        private void ScanRegistry(RegistryKey key, BackgroundWorker worker, List<CleaningInfo> regErrors)
        {
            if(worker.CancellationPending) return;

            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, key.Name));


            string[] valueNames = key.GetValueNames();

            for(int i = 0; i < valueNames.Length; i++)
            {
                string valueName = valueNames[i];

                // Only REG_SZ values are tested; expandable strings, multi-strings and binary data
                // are ignored.
                if(key.GetValueKind(valueName) == RegistryValueKind.String)
                {
                    string value = key.GetValue(valueName, "").ToString();

                    // Fewer than three characters cannot hold a prefix such as C:\, and the index
                    // checks below would go out of range.
                    if(value.Length < 3) continue;

                    // drive:\

                    if(char.IsLetter(value[0]) && value[1] == Path.VolumeSeparatorChar && value[2] == Path.DirectorySeparatorChar)
                    {
                        Helpers.PrepareFileWithPath(ref value);
                            
                        // A value is kept if its path exists as either a file or a folder.
                        if(!File.Exists(value) && !Directory.Exists(value))
                        {
                            CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Key: {0} {1}={2}");
                            
                            data.KeyPath = key.Name;
                            data.ValueName = valueName;
                            data.ValueData = value;
                               
                            regErrors.Add(data);
                        }
                    }
                }
            }

            // scan subkeys
            string[] subKeys = key.GetSubKeyNames();

            for(int i=0;i<subKeys.Length;i++)
            {
                string subKeyName = subKeys[i];

                // Cancellation is checked on entry and before each subkey; on cancel the recursion
                // unwinds, and the findings so far are still reported by ScanNow.
                if(worker.CancellationPending) return;

                using(RegistryKey subKey = RegistryHelper.OpenSubKeyWithPermission(key, subKeyName, false))
                {
                    if(subKey != null) ScanRegistry(subKey, worker, regErrors);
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

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            List<CleaningInfo> regErrors = new List<CleaningInfo>();
            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, regErrors.Count, pluginName, "Font Entries"));

            // a bare file name lives in the Fonts folder
            string fontsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            // The lambda maps a value's data to a path: a bare name such as a.ttf equals its own
            // GetFileName and is joined to the Fonts folder, while C:\Dir\a.ttf differs from a.ttf
            // and is used as given.
            ScanValues(worker, regErrors, Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts",
                (name, data) => Path.GetFileName(data) == data ? Path.Combine(fontsFolder, data) : data);

            ReportScanned(worker, items, regErrors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // Cleaning goes to CleanRegistryValues with the same items, backup flag, folder and
            // backup list; the worker is not passed on.
            CleanRegistryValues(items, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
    #endregion
}

/*
 * Backs up registry trees, single registry values and files into a working folder, restores them,
 * and packs that folder into a zip. GetUniqueName picks an unused entry name in the folder, and
 * the Backup methods fill it through a regedit.exe export, a hand-built UTF-16 .reg file or a
 * plain file copy. SaveBackupAsZip writes a Backup.info XML listing, zips it together with each
 * BackupInfo's NewFileFullName, copies the zip to the folder's parent and deletes the folder. Most
 * methods log failures and return false, but GetUniqueName and ZipEntries log and rethrow.
 * BackupTimeComparer orders Backup objects newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuaneRio.Logging;
using System.IO;
using System.Xml.Serialization;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Orders Backup objects by BackupTime descending: for x at 10 ticks and y at 20, Compare
    /// returns 1, so the later y sorts before x.
    /// </summary>
    public class BackupTimeComparer : IComparer<Backup>
    {
        public int Compare(Backup x, Backup y)
        {
            // The long difference is reduced to -1, 0 or 1 rather than cast to int, which could
            // overflow for times far apart.
            long result = y.BackupTime.Ticks - x.BackupTime.Ticks;

            if (result > 0)
                return 1;
            else if (result < 0)
                return -1;
            else
                return 0;
        }
    }

    public class BackupHelper
    {
        /// <summary>
        /// Produces a new name under the folder name
        /// </summary>
        public static string GetUniqueName(string folderName)
        {
            try
            {
                // A null or empty folder yields the name "-1" instead of an exception.
                if (string.IsNullOrEmpty(folderName))
                    return (-1).ToString();

                int index = 0;

                // A missing folder is created, and its first name is "0".
                if (!Directory.Exists(folderName))
                {
                    Directory.CreateDirectory(folderName);
                    return index.ToString();
                }

                // Names start at the entry count and count up until one is free. With entries "0",
                // "1" and "3", the count is 3, "3" is taken, so "4" is returned. Matching uses the
                // exact file name, so "3.reg" would not block "3".
                List<string> list = new List<string>(Directory.GetFileSystemEntries(folderName).Select(entry => Path.GetFileName(entry)));
                index = list.Count;
                while (list.Contains(index.ToString()))
                    index++;
                return index.ToString();
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.GetUniqueName", ex.Message, ex.StackTrace);
                // Unlike the Backup methods, the error goes back to the caller after logging.
                throw;
            }
        }

        /// <summary>
        /// Exports the whole RegTree and saves in a ".reg" file
        /// </summary>
        public static bool BackupRegTree(string regPath, string filePath)
        {
            try
            {
                Logger.LogDebug("BackupRegTree : " + regPath);

                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                startInfo.FileName = "regedit.exe";
                // /E exports the key at regPath into filePath, with the file path first. The
                // quotes let either path contain spaces.
                startInfo.Arguments = string.Format("/E \"{0}\" \"{1}\"",
                    filePath, regPath);

                // A 64-bit process starts regedit elevated. The runas verb only takes effect
                // because UseShellExecute is true.
                if (System.IntPtr.Size == 8)
                    startInfo.Verb = "runas";

                try
                {
                    // Start the new process
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(startInfo);
                    // The wait ensures the File.Exists check below sees the finished export.
                    p.WaitForExit();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Covers a failed start, such as a declined elevation prompt, which is
                    // reported as false.
                    Logger.LogError("BackupHelper.BackupRegTree", ex.Message, ex.StackTrace);
                    return false;
                }
                // Success is judged by whether the export file exists; regedit's exit code is
                // never read.
                return File.Exists(filePath);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupRegTree", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Exports just one Registry key-value
        /// </summary>
        public static bool BackupRegValue(string keyPath, string keyName, string keyValue, string filePath)
        {
            try
            {
                Logger.LogDebug("BackupRegValue : " + keyPath);

                // Builds one key section: a "[keyPath]" line, then a quoted name="value" line. An
                // empty name becomes @, the key's default value in .reg syntax. The value is
                // always written as a quoted string.
                string text = string.Format("[{0}] {1} \"{2}\"=\"{3}\"",
                    keyPath, Environment.NewLine, keyName.Length == 0 ? "@" : EscapeRegText(keyName), EscapeRegText(keyValue));
                return SaveAsReg(filePath, text);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupRegValue", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// A text as a .reg file quotes it: \ and " behind a backslash
        /// </summary>
        private static string EscapeRegText(string text)
        {
            // Backslashes must be doubled first; otherwise the backslashes added before quotes
            // would be doubled again. For example, a"b\c becomes a\"b\\c.
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Creates the file and saves the given text into it with standard registry file headers 
        /// </summary>
        private static bool SaveAsReg(string filePath, string text)
        {
            try
            {
                // add standard file headers in beginning
                text = string.Format("{0} {1} {2}",
                    StringConstants.RegFileHeader, Environment.NewLine, text);

                // File.Create replaces any existing file at filePath.
                using (FileStream fs = File.Create(filePath))
                {
                    using (BinaryWriter writer = new BinaryWriter(fs, Encoding.Unicode))
                    {
                        // a version 5.00 .reg file is UTF-16, marked as such, so that no name or data loses its characters
                        writer.Write(Encoding.Unicode.GetPreamble());
                        // The raw bytes are written rather than BinaryWriter.Write(string), which
                        // would prefix a length and corrupt the text file.
                        writer.Write(Encoding.Unicode.GetBytes(text));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.SaveAsReg", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Executes a registry file
        /// </summary>
        public static bool ExecuteReg(string regPath)
        {
            try
            {
                Logger.LogDebug("ExecuteReg : " + regPath);

                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                startInfo.FileName = "regedit.exe";
                // /S imports the file silently, without regedit's confirmation prompt. Unlike the
                // export, no elevation verb is set here.
                startInfo.Arguments = string.Format("/S \"{0}\"",
                    regPath);

                try
                {
                    // Start the new process
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(startInfo);
                    p.WaitForExit();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Logger.LogError("BackupHelper.ExecuteReg", ex.Message, ex.StackTrace);
                    return false;
                }
                // Reports true as soon as regedit exits, whatever the outcome of the import.
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.ExecuteReg", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Saves the specific file
        /// </summary>
        public static bool BackupFile(string originalFilePath, string filePath)
        {
            try
            {
                Logger.LogDebug("BackupFile : " + originalFilePath);

                // Without the overwrite flag, File.Copy throws if filePath already exists, which
                // results in false.
                File.Copy(originalFilePath, filePath);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupFile", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Copies the backup at fileName back to originalFilePath, creating the target directory
        /// first if it is missing.
        /// </summary>
        public static bool RestoreFile(string originalFilePath, string fileName, bool overwrite)
        {
            try
            {
                Logger.LogDebug("RestoreFile : " + originalFilePath);

                string dirPath = Path.GetDirectoryName(originalFilePath);
                Directory.CreateDirectory(dirPath);

                // When not overwriting, an existing target is left in place and the restore still
                // counts as success.
                if (!overwrite && File.Exists(originalFilePath))
                    return true;

                File.Copy(fileName, originalFilePath, overwrite);

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.RestoreFile", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Creates a backup zip file with list of backup entries
        /// </summary>
        public static void SaveBackupAsZip(List<BackupInfo> backups, string backupsFolder)
        {
            try
            {
                // A missing folder means no backup wrote anything, so there is nothing to zip.
                if (!Directory.Exists(backupsFolder))
                {
                    Logger.LogDebug("No backup was performed, So nothing to save");
                    return;
                }

                // If the folder exists but no entries were collected, the whole folder is removed.
                if (backups.Count == 0)
                {
                    Logger.LogDebug("No Plugin which were scanned had a backup!");
                    Directory.Delete(backupsFolder, true);
                    return;
                }

                Logger.LogDebug("Save backup as a zip file");

                // save the Backup.info file in the folder
                Backup backup = new Backup(backups);
                // Backup.info must exist before ZipEntries runs, because it is the first file put
                // into the zip.
                backup.SaveAsXML(Path.Combine(backupsFolder, "Backup.info"));

                // save as zip, then delete the original folder
                string zipFileName = string.Format("{0}_{1}.zip", 
                    StringConstants.ApplicationTitle, DateTime.Now.ToString("MMM_dd_HH_mm_ss"));
                // The zip is first built inside backupsFolder, then copied to the parent folder.
                // The folder and this copy are deleted afterwards. The name combines the
                // application title with the month abbreviation, day, hour, minute and second.
                string fileName = Path.Combine(backupsFolder, zipFileName);

                ZipEntries(backups, backupsFolder, fileName);

                // copy the backup file to backups folder
                File.Copy(fileName, Path.Combine(Directory.GetParent(backupsFolder).FullName, zipFileName));

                // delete the created folder
                Directory.Delete(backupsFolder, true);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. If zipping fails, the copy and the folder
                // deletion are skipped, so the folder stays behind.
                Logger.LogError("BackupHelper.SaveBackupAsZip", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes each listed file into a new zip at zipFilePath, naming each entry relative to
        /// backupsFolder.
        /// </summary>
        private static void ZipEntries(List<BackupInfo> backups, string backupsFolder, string zipFilePath)
        {
            try
            {
                List<string> zipEntriesList = new List<string>();

                // first add the info file to list
                zipEntriesList.Add(Path.Combine(backupsFolder, "Backup.info"));
                
                // then add the rest of files
                foreach (BackupInfo backup in backups)
                {
                    zipEntriesList.Add(backup.NewFileFullName);
                }
                
                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream =
                    new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zipFilePath)))
                {
                    // Sets SharpZipLib's compression level to 5, on its scale of 0 to 9.
                    zipStream.SetLevel(5);

                    foreach (string filePath in zipEntriesList)
                    {
                        // makes the FileName as a relative path,
                        // this way other computers won't have hard paths
                        string entryName = filePath.Replace(backupsFolder, "")
                            .Trim(new char[2] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                        // For a folder C:\B and file C:\B\3, the entry name becomes "3". Replace
                        // removes every occurrence of the folder path in the string.
                        ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(entryName);
                        // Each entry is stamped with the time of zipping, not the file's own time.
                        entry.DateTime = DateTime.Now;
                        zipStream.PutNextEntry(entry);

                        byte[] buffer = new byte[4096];
                        using (FileStream sourceStream = File.OpenRead(filePath))
                        {
                            int sourceBytes;
                            do
                            {
                                // At end of file Read returns 0, so the last pass writes zero
                                // bytes and ends the loop.
                                sourceBytes = sourceStream.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    // Finish writes the zip's central directory; without it the archive cannot be
                    // read.
                    zipStream.Finish();
                    zipStream.Close();
                }

            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.ZipEntries", ex.Message, ex.StackTrace);
                // Rethrowing makes SaveBackupAsZip skip copying the zip and deleting the folder.
                throw;
            }
        }
    }
}

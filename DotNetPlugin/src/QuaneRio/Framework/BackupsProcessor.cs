/*
 * Manages the zip backups kept in the backups folder by listing, deleting and restoring them. A
 * zip counts as a backup only when its first entry is a file named Backup.info, and each public
 * method repeats that check before it reads, deletes or restores anything. Listing parses that
 * entry into a Backup and records the zip path. Restoring extracts every entry into a fresh
 * subfolder, reparses Backup.info and replays each recorded item through BackupHelper, then
 * removes the subfolder. Listing logs errors and skips the file, while the delete and restore
 * methods log and rethrow.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    public class BackupsProcessor
    {
        /// <summary>
        /// Validates the backup files and returns a list of backup files.
        /// </summary>
        /// <returns>A list of backup files.</returns>
        public static List<Backup> GetValidBackupFiles()
        {
            List<Backup> backupFiles = new List<Backup>();

            // A missing folder is not an error; the caller gets an empty list.
            if (!Directory.Exists(Constants.BackupsFolderName)) return backupFiles;

            // Only .zip files directly in the folder are considered; subfolders are ignored.
            string[] files = Directory.GetFiles(Constants.BackupsFolderName, "*.zip", SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                try
                {
                    // ZipInputStream reads entries in sequence, so this GetNextEntry call yields
                    // only the archive's first entry.
                    using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(file)))
                    {
                        ZipEntry entry = zipStream.GetNextEntry();
                        // Archives whose first entry is anything else are skipped silently,
                        // without a log entry.
                        if (entry != null && entry.IsFile && entry.Name == "Backup.info")
                        {
                            StringBuilder sb = new StringBuilder();

                            byte[] buffer = new byte[4096];
                            Decoder decoder = Encoding.UTF8.GetDecoder(); // Backup.info is written in UTF-8
                            // GetMaxCharCount(4096) sizes chars so that decoding one full buffer
                            // can never overflow it.
                            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
                            int bufferLen = zipStream.Read(buffer, 0, buffer.Length);
                            while (bufferLen > 0)
                            {
                                // The Decoder keeps state between calls, so a multi-byte UTF-8
                                // character split across two 4096-byte reads is still decoded
                                // correctly.
                                sb.Append(chars, 0, decoder.GetChars(buffer, 0, bufferLen, chars, 0));
                                bufferLen = zipStream.Read(buffer, 0, buffer.Length);
                            }
                            Backup backup = new Backup(sb.ToString());
                            // FileName keeps the path exactly as GetFiles returned it, so it can
                            // be passed back to DeleteBackup or RevertBackup.
                            backup.FileName = file;
                            backupFiles.Add(backup);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A corrupt or unreadable zip is logged and skipped, so one bad file does not
                    // hide the other backups.
                    Logger.LogError("BackupsProcessor.GetValidBackupFiles", ex.Message, ex.StackTrace);
                }
            }

            // The list is ordered with BackupTimeComparer before it is returned.
            backupFiles.Sort(new BackupTimeComparer());
            return backupFiles;
        }

        /// <summary>
        /// Deletes all backups files
        /// </summary>
        public static void DeleteAllBackups()
        {
            if (!Directory.Exists(Constants.BackupsFolderName)) return;

            string[] files = Directory.GetFiles(Constants.BackupsFolderName, "*.zip", SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                try
                {
                    bool isValidBackupFile = false;

                    using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(file)))
                    {
                        ZipEntry entry = zipStream.GetNextEntry();
                        if (entry != null && entry.IsFile && entry.Name == "Backup.info")
                            isValidBackupFile = true;
                    }

                    // The zip stream is already disposed here, because the open read handle would
                    // block File.Delete.
                    if (isValidBackupFile)
                        File.Delete(file);
                }
                catch (Exception ex)
                {
                    Logger.LogError("BackupsProcessor.DeleteAllBackups", ex.Message, ex.StackTrace);
                    // Unlike listing, one failure ends the loop and leaves the remaining zips
                    // undeleted.
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes a backup file
        /// </summary>
        public static void DeleteBackup(string backupFile)
        {
            // A missing folder or a missing file returns silently, without a log entry.
            if (!Directory.Exists(Constants.BackupsFolderName) || !File.Exists(backupFile)) return;

            try
            {
                bool isValidBackupFile = false;
                using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(backupFile)))
                {
                    ZipEntry entry = zipStream.GetNextEntry();
                    if (entry != null && entry.IsFile && entry.Name == "Backup.info")
                        isValidBackupFile = true;
                }
                
                if (isValidBackupFile)                  
                    File.Delete(backupFile);
                else
                    Logger.LogError("BackupsProcessor.DeleteBackup", string.Format("'{0}' is not a backup file.", backupFile), "");
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupsProcessor.DeleteBackup", ex.Message, ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Restores a backup file
        /// </summary>
        /// <param name="backupFile">Backup file to restore</param>
        /// <returns>True if restores successfully</returns>
        public static bool RevertBackup(string backupFile, bool deleteBackupAfterRestore)
        {
            if (!Directory.Exists(Constants.BackupsFolderName) || !File.Exists(backupFile))
                return false;

            try
            {
                bool isValidBackupFile = false;

                using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(backupFile)))
                {
                    ZipEntry entry = zipStream.GetNextEntry();
                    if (entry != null && entry.IsFile && entry.Name == "Backup.info")
                        isValidBackupFile = true;
                }

                if (!isValidBackupFile) return false;

                // Entries are extracted into a uniquely named temporary subfolder inside the
                // backups folder, and the finally block below removes it.
                string folderName = Path.Combine(Constants.BackupsFolderName, BackupHelper.GetUniqueName(Constants.BackupsFolderName));
                Directory.CreateDirectory(folderName);

                try
                {
                    List<string> files = new List<string>();
                    string rootPath = Path.GetFullPath(folderName);
                    // The trailing separator keeps the prefix check strict, so for a root
                    // "C:\b\x1" the path "C:\b\x10\f" does not match "C:\b\x1\".
                    if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        rootPath += Path.DirectorySeparatorChar;
                    using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(backupFile)))
                    {
                        ZipEntry entry;
                        while ((entry = zipStream.GetNextEntry()) != null)
                        {
                            string fileName = Path.Combine(folderName, entry.Name);
                            // An entry whose resolved path leaves the temporary folder, such as
                            // "..\evil.dll", is logged and not extracted.
                            if (!Path.GetFullPath(fileName).StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                            {
                                Logger.LogError("BackupsProcessor.RevertBackup", string.Format("'{0}' is outside the backup folder.", entry.Name), "");
                                continue;
                            }
                            string directoryName = Path.GetDirectoryName(fileName);
                            if (directoryName.Length > 0)
                                Directory.CreateDirectory(directoryName);

                            // files keeps extraction order, so files[0] is the first entry, which
                            // the earlier check proved is Backup.info.
                            files.Add(fileName);

                            using (FileStream stream = File.Create(fileName))
                            {
                                int bufferSize = 2048;
                                byte[] buffer = new byte[bufferSize];

                                while (true)
                                {
                                    bufferSize = zipStream.Read(buffer, 0, buffer.Length);
                                    if (bufferSize > 0)
                                        stream.Write(buffer, 0, bufferSize);
                                    else
                                        break;
                                }
                            }
                        }
                    }

                    // This is reached when no entry could be extracted; the finally block still
                    // removes the temporary folder.
                    if (files.Count == 0)
                        return false;

                    Backup backup = new Backup(File.ReadAllText(files[0]));
                    foreach (BackupInfo binfo in backup.BackupInfos)
                    {
                        // Each item's payload is expected under the extraction folder as
                        // NewFileName with ".wngb" appended.
                        string innerFile = Path.Combine(folderName, binfo.NewFileName + ".wngb");
                        // A DIR item is checked with Directory.Exists and every other type with
                        // File.Exists; items whose payload is missing are skipped.
                        if (binfo.BackupType != "DIR")
                        {
                            if (!File.Exists(innerFile))
                                continue;
                        }
                        else
                        {
                            if (!Directory.Exists(innerFile))
                                continue;
                        }

                        // Only REG and FILE items lead to an action here; DIR and any other type
                        // do nothing once the existence check passes.
                        switch (binfo.BackupType)
                        {
                            case "REG":
                                BackupHelper.ExecuteReg(innerFile);
                                break;
                            case "FILE":
                                BackupHelper.RestoreFile(binfo.OriginalFileFullName, innerFile, true);
                                break;
                        }
                    }

                    // The zip is deleted only after every item has been processed without an
                    // exception.
                    if (deleteBackupAfterRestore)
                        File.Delete(backupFile);
                }
                catch (Exception ex)
                {
                    Logger.LogError("BackupsProcessor.RevertBackup", ex.Message, ex.StackTrace);
                    // The rethrown exception reaches the outer catch, which logs it a second time.
                    throw;
                }
                finally
                {
                    // This runs on success, on the early return and on exceptions, so no extracted
                    // files remain.
                    if (Directory.Exists(folderName)) Directory.Delete(folderName, true);
                }

                // True means the zip was extracted and every item was processed; it does not mean
                // any item was actually restored.
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupsProcessor.RevertBackup", ex.Message, ex.StackTrace);
                throw;
            }
        }
    }
}

/*
 * A scan plugin that walks the desktop and Start Menu program folders of the user and of all
 * users. It reads each .lnk file's target path straight from the file's bytes and reports
 * shortcuts whose target is neither an existing file nor an existing folder. ScanNow calls
 * ScanFolder for each folder, and ScanFolder decodes each link through GetLocalBasePath and
 * ReadString. CleanNow hands the selected entries to CleanSelected with a callback that can back
 * up each shortcut and then deletes it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Collections.Generic;
using QuaneRio.Logging;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    public class LinksPlugin : PluginBase
    {

        public LinksPlugin()
        {
            pluginName = "Program Shortcuts";
            pluginDescription = "Shortcuts on the Desktop and in the Start Menu can point to programs that no longer exist.";
            errorDescription = "The target of the shortcut doesn't exist.";
        }

        #region PluginBase Members

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            // One list gathers errors from all four folders, so the count in each progress report
            // is the running total.
            List<CleaningInfo> errors = new List<CleaningInfo>();

            foreach (Environment.SpecialFolder folder in new Environment.SpecialFolder[] {
                Environment.SpecialFolder.Desktop, Environment.SpecialFolder.CommonDesktopDirectory,
                Environment.SpecialFolder.Programs, Environment.SpecialFolder.CommonPrograms })
            {
                // GetFolderPath returns an empty string for a folder the system does not have.
                // ScanFolder skips such a path.
                ScanFolder(Environment.GetFolderPath(folder), worker, errors);
            }

            ReportScanned(worker, items, errors);
        }

        public override void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            CleanSelected(items, performBackup, backupsFolder, backupsInfo, "FILE", (error, backup) =>
            {
                // The shortcut's own path is recorded as the backed-up file, since the shortcut is
                // what gets deleted, not its target.
                backup.OriginalFileFullName = error.KeyPath;
                // With backup on, a failed copy returns false before File.Delete, so the shortcut
                // is kept. With backup off it is deleted straight away.
                if (performBackup && !BackupHelper.BackupFile(error.KeyPath, backup.NewFileFullName)) return false;

                File.Delete(error.KeyPath);
                return true;
            });
        }

        #endregion

        #region Scanning routines

        /// <summary>
        /// Adds one error for each shortcut at any depth under the folder whose decoded target is
        /// missing. An empty path or a missing folder returns before any progress report.
        /// </summary>
        private void ScanFolder(string folder, BackgroundWorker worker, List<CleaningInfo> errors)
        {
            if (folder.Length == 0 || !Directory.Exists(folder)) return;

            worker.ReportProgress(-1, new ScanResult(ScanItemStatus.Scanning, errors.Count, pluginName, folder));

            try
            {
                // Any exception from GetFiles or the loop, for example a subfolder that can't be
                // read, ends the scan of this whole folder in the catch below. Errors already
                // added are kept.
                foreach (string shortcut in Directory.GetFiles(folder, "*.lnk", SearchOption.AllDirectories))
                {
                    // Cancellation stops this folder at the next shortcut. ScanNow still goes on
                    // to ReportScanned.
                    if (worker.CancellationPending) return;

                    string target = GetLocalBasePath(shortcut);
                    // A null or empty target, meaning no local path or an unreadable link, is
                    // never reported. A target that is a folder counts as present.
                    if (target != null && target.Length > 0 && !File.Exists(target) && !Directory.Exists(target))
                    {
                        CleaningInfo data = new CleaningInfo(pluginName, errorDescription, "Shortcut:{0} Target:{2}");

                        data.KeyPath = shortcut;
                        data.ValueName = "";
                        data.ValueData = target;

                        errors.Add(data);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("LinksPlugin.ScanFolder", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads the target from the shell link file: the local base path of its LinkInfo; null where it has none
        /// </summary>
        private static string GetLocalBasePath(string shortcut)
        {
            try
            {
                byte[] link = File.ReadAllBytes(shortcut);
                // The fixed header is 76 bytes long and its first field holds that size, 0x4C. A
                // shorter file, or one with any other first value, is treated as having no target.
                if (link.Length < 76 || BitConverter.ToInt32(link, 0) != 0x4C) return null;

                // The link flags sit at byte 20, after the 4-byte size and the 16-byte class
                // identifier. Bit 0x1 says an ID list follows the header, and bit 0x2 says a
                // LinkInfo block follows.
                int flags = BitConverter.ToInt32(link, 20);
                int offset = 76;
                // The ID list starts with a 2-byte size that does not count itself. A 300-byte
                // list moves the offset from 76 to 378.
                if ((flags & 0x1) != 0) offset += 2 + BitConverter.ToUInt16(link, offset); // LinkTargetIDList
                if ((flags & 0x2) == 0) return null; // no LinkInfo

                // Positions inside LinkInfo count from its start: its flags are at +8, the local
                // base path offset at +16 and the common path suffix offset at +24.
                int linkInfoFlags = BitConverter.ToInt32(link, offset + 8);
                if ((linkInfoFlags & 0x1) == 0) return null; // no local base path

                // The target is the base path followed by the suffix. When the suffix is empty,
                // the base path alone comes back.
                return ReadString(link, offset + BitConverter.ToInt32(link, offset + 16))
                    + ReadString(link, offset + BitConverter.ToInt32(link, offset + 24));
            }
            catch (Exception ex)
            {
                // A truncated or malformed link makes BitConverter or ReadString throw here. The
                // error is logged and the link is treated as having no target.
                Logger.LogError("LinksPlugin.GetLocalBasePath", ex.Message, ex.StackTrace);
                return null;
            }
        }

        private static string ReadString(byte[] bytes, int start)
        {
            // Reads bytes up to the next zero byte and decodes them with Encoding.Default. With no
            // zero byte, IndexOf gives -1, the count turns negative and GetString throws, and the
            // caller's catch handles that.
            int end = Array.IndexOf(bytes, (byte)0, start);
            return Encoding.Default.GetString(bytes, start, end - start);
        }

        #endregion
    }
}

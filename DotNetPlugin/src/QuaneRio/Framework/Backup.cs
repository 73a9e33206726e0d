using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuaneRio.Framework
{
    /// <summary>
    /// One backed up item: a .reg file or a copy of a file, saved as NewFileName + ".wngb"
    /// </summary>
    public class BackupInfo
    {
        private string backupsFolder;

        /// <summary>
        /// Kept for XmlSerializer. backupsFolder stays null here, so NewFileFullName cannot be
        /// built on a deserialized instance.
        /// </summary>
        public BackupInfo()
        {
        }

        public BackupInfo(string backupsFolder)
        {
            this.backupsFolder = backupsFolder;
            // Reserves a name when the object is made: GetUniqueName creates a missing folder and
            // returns "-1" for an empty folder name.
            NewFileName = BackupHelper.GetUniqueName(backupsFolder);
        }

        /// <summary>
        /// REG, FILE or DIR
        /// </summary>
        public string BackupType { get; set; }
        public string NewFileName { get; set; }
        public string OriginalFileFullName { get; set; }

        [XmlIgnore]
        public string NewFileFullName
        {
            // For example, folder C:\B and NewFileName "3" give C:\B\3.wngb.
            get { return Path.Combine(backupsFolder, NewFileName + ".wngb"); }
        }
    }

    /// <summary>
    /// The Backup.info of a backup zip: when it was made and what it holds
    /// </summary>
    public class Backup
    {
        public Backup()
        {
            BackupInfos = new List<BackupInfo>();
        }

        public Backup(List<BackupInfo> backupInfos)
        {
            BackupInfos = backupInfos;
            // Local time; BackupTimeComparer sorts by it.
            BackupTime = DateTime.Now;
        }

        public Backup(string xml)
        {
            // A constructor cannot replace this, so the fields are copied from the deserialized
            // instance.
            Backup backup = (Backup)new XmlSerializer(typeof(Backup)).Deserialize(new StringReader(xml));
            BackupInfos = backup.BackupInfos;
            BackupTime = backup.BackupTime;
        }

        public List<BackupInfo> BackupInfos { get; set; }
        public DateTime BackupTime { get; set; }

        [XmlIgnore]
        public string FileName { get; set; }

        public void SaveAsXML(string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(Backup)).Serialize(writer, this);
            }
        }
    }
}

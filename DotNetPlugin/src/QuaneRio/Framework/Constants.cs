using System;
using System.IO;

namespace QuaneRio.Framework
{
    public static class Constants
    {
        /// <summary>
        /// The program's data folder, where its log and backups are kept
        /// </summary>
        public static readonly string DataFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringConstants.ApplicationTitle);

        /// <summary>
        /// Holds the backup zips; only top-level *.zip files here are read as backups.
        /// </summary>
        public static readonly string BackupsFolderName = Path.Combine(DataFolderName, "Backups");
    }

    public static class StringConstants
    {
        public const string ApplicationTitle = "QuaneRio";

        /// <summary>
        /// The first line of a .reg file
        /// </summary>
        public const string RegFileHeader = "Windows Registry Editor Version 5.00";
    }
}

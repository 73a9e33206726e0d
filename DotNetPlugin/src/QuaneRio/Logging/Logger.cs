using System;
using System.IO;
using QuaneRio.Framework;

namespace QuaneRio.Logging
{
    /// <summary>
    /// Appends to QuaneRio.log in the program's data folder
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Serializes writes so lines from several threads neither interleave nor collide on the
        /// file.
        /// </summary>
        private static readonly object sync = new object();

        public static void LogDebug(string message)
        {
            Write("DEBUG " + message);
        }

        public static void LogError(string where, string message, string stackTrace)
        {
            Write(string.Format("ERROR {0}: {1}{2}{3}", where, message, Environment.NewLine, stackTrace));
        }

        private static void Write(string text)
        {
            // Any failure to log is swallowed, so logging never throws into the caller.
            try
            {
                lock (sync)
                {
                    // Created on every write, so logging still works if the folder has been
                    // removed.
                    Directory.CreateDirectory(Constants.DataFolderName);
                    File.AppendAllText(Path.Combine(Constants.DataFolderName, "QuaneRio.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}

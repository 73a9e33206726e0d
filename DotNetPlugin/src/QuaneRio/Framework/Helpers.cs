using System;
using System.IO;
using System.Text.RegularExpressions;

namespace QuaneRio.Framework
{
    public static class Helpers
    {
        /// <summary>
        /// Reduces a command line or a registry value to the file it names:
        /// quotes, arguments and a ",N" icon index are dropped, environment variables expanded
        /// </summary>
        public static void PrepareFileWithPath(ref string path)
        {
            // Null is treated as an empty string.
            path = Environment.ExpandEnvironmentVariables(path ?? "").Trim();

            if (path.StartsWith("\""))
            {
                // Keeps the text between the first pair of quotes. For example, "C:\a b\x.exe" /s
                // gives C:\a b\x.exe. An unmatched quote is just trimmed.
                int end = path.IndexOf('"', 1);
                path = end > 0 ? path.Substring(1, end - 1) : path.Trim('"');
            }
            else if (!File.Exists(path) && !Directory.Exists(path))
            {
                // the longest part before a space that names an existing file, else the first part with an extension
                string found = null;
                // Cuts at spaces from the last one backwards. For C:\Program Files\x.exe -a, it
                // tries C:\Program Files\x.exe, which exists.
                for (int space = path.LastIndexOf(' '); space > 0 && found == null; space = path.LastIndexOf(' ', space - 1))
                {
                    string part = path.Substring(0, space);
                    if (File.Exists(part)) found = part;
                }
                // The fallback stops at the first extension of 2 to 4 characters that is followed
                // by a space, a comma or the end. For example, C:\a\b.dll,3 gives C:\a\b.dll.
                Match match = Regex.Match(path, @"^(.+?\.[A-Za-z0-9]{2,4})(?=[\s,]|$)");
                path = found ?? (match.Success ? match.Groups[1].Value : path);
            }

            // icon index
            Match icon = Regex.Match(path, @",\s*-?\d+$");
            // For example, x.dll,-101 gives x.dll.
            if (icon.Success) path = path.Substring(0, icon.Index);

            path = path.Trim();

            // a bare program name (its first word, where arguments follow): the first match where Windows looks for a program
            if (path.Length > 0 && path.IndexOfAny(new[] { '\\', '/' }) < 0)
            {
                string name = path.Split(' ')[0];
                string folders = Environment.SystemDirectory + Path.PathSeparator + Environment.GetFolderPath(Environment.SpecialFolder.Windows) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
                foreach (string folder in folders.Split(Path.PathSeparator))
                {
                    string file = folder.Trim('"').TrimEnd('\\', '/') + Path.DirectorySeparatorChar + name;
                    if (folder.Length > 0 && File.Exists(file))
                    {
                        path = file;
                        break;
                    }
                }
            }
        }
    }
}

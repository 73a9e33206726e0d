// Stand-in for Windows' regedit.exe, which these machines lack, doing the real work against Microsoft.Win32.Registry:
//   regedit /E "file" "key"   writes the key, its values and its subkeys as .reg text
//   regedit /S "file"         imports a .reg file: [key] lines create the key, "name"=… and @=… lines set its values
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace Regedit
{
    /// <summary>
    /// Reads the command line, then either writes a registry key with its values and subkeys as
    /// .reg text, walking subkeys depth first, or replays a .reg file line by line, where each
    /// value line goes to the key opened by the latest bracket line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                // /E needs a key here; regedit.exe given only a file exports the whole registry,
                // but this prints the usage text and returns 1.
                if (args.Length == 3 && args[0].Equals("/E", StringComparison.OrdinalIgnoreCase))
                    return Export(args[1], args[2]) ? 0 : 1;
                if (args.Length == 2 && args[0].Equals("/S", StringComparison.OrdinalIgnoreCase))
                    return Import(args[1]) ? 0 : 1;

                Console.Error.WriteLine("usage: regedit /E file key | regedit /S file");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            return 1;
        }

        #region Export

        private static bool Export(string file, string keyPath)
        {
            string subKeyPath;
            RegistryKey hive = RegistryHelper.GetHive(keyPath, out subKeyPath);
            using (RegistryKey key = hive == null ? null : hive.OpenSubKey(subKeyPath))
            {
                if (key == null) return false;

                StringBuilder text = new StringBuilder(StringConstants.RegFileHeader + "\r\n");
                ExportKey(key, keyPath.Trim().TrimEnd('\\'), text);
                // Writes UTF-8 without a byte order mark, where regedit.exe writes version 5.00
                // files as UTF-16 with one.
                File.WriteAllText(file, text.ToString());
                return true;
            }
        }

        private static void ExportKey(RegistryKey key, string keyPath, StringBuilder text)
        {
            text.Append("\r\n[" + keyPath + "]\r\n");
            foreach (string name in key.GetValueNames())
            {
                text.Append(name.Length == 0 ? "@" : Quote(name)).Append('=');
                object value = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
                switch (key.GetValueKind(name))
                {
                    case RegistryValueKind.String: text.Append(Quote(Convert.ToString(value))); break;
                    case RegistryValueKind.DWord: text.Append("dword:" + ((int)value).ToString("x8")); break;
                    case RegistryValueKind.QWord: text.Append(Hex("hex(b):", BitConverter.GetBytes((long)value))); break;
                    case RegistryValueKind.ExpandString: text.Append(Hex("hex(2):", Encoding.Unicode.GetBytes(value + "\0"))); break;
                    case RegistryValueKind.MultiString: text.Append(Hex("hex(7):", Encoding.Unicode.GetBytes(string.Join("\0", (string[])value) + "\0\0"))); break;
                    // Every other kind becomes plain hex:, where regedit.exe writes hex(n): with
                    // the kind's number, so the kind is lost on import.
                    default: text.Append(Hex("hex:", value as byte[] ?? new byte[0])); break;
                }
                text.Append("\r\n");
            }

            foreach (string subKeyName in key.GetSubKeyNames())
            {
                using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                {
                    if (subKey != null) ExportKey(subKey, keyPath + "\\" + subKeyName, text);
                }
            }
        }

        private static string Quote(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private static string Hex(string prefix, byte[] bytes)
        {
            // All bytes stay on one line; regedit.exe wraps long hex lists with trailing
            // backslashes.
            return prefix + string.Join(",", bytes.Select(b => b.ToString("x2")));
        }

        #endregion

        #region Import

        private static bool Import(string file)
        {
            RegistryKey key = null;
            // hex values may go on over several lines, each ending with a backslash
            string text = File.ReadAllText(file).Replace("\r", "");
            text = System.Text.RegularExpressions.Regex.Replace(text, @"\\\s*\n\s*", "");

            foreach (string rawLine in text.Split('\n'))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line == StringConstants.RegFileHeader || line.StartsWith("REGEDIT")) continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (key != null) key.Close();
                    key = null;

                    string keyPath = line.Substring(1, line.Length - 2), subKeyPath;
                    bool delete = keyPath.StartsWith("-");
                    RegistryKey hive = RegistryHelper.GetHive(keyPath.TrimStart('-'), out subKeyPath);
                    if (hive == null || subKeyPath.Length == 0) continue;

                    if (delete)
                        hive.DeleteSubKeyTree(subKeyPath, false);
                    else
                        key = hive.CreateSubKey(subKeyPath);
                }
                else if (key != null && (line.StartsWith("@=") || line.StartsWith("\"")))
                {
                    int i = 0;
                    string name = line[0] == '@' ? "" : ReadQuoted(line, ref i);
                    string value = line.Substring(line.IndexOf('=', i) + 1).Trim();
                    SetValue(key, name, value);
                }
            }

            if (key != null) key.Close();
            return true;
        }

        /// <summary>
        /// A quoted text from position i: \\ and \" are unescaped, any other backslash is kept as it is
        /// </summary>
        private static string ReadQuoted(string line, ref int i)
        {
            StringBuilder text = new StringBuilder();
            for (i++; i < line.Length && line[i] != '"'; i++)
            {
                if (line[i] == '\\' && i + 1 < line.Length && (line[i + 1] == '\\' || line[i + 1] == '"')) i++;
                text.Append(line[i]);
            }
            i++;
            return text.ToString();
        }

        private static void SetValue(RegistryKey key, string name, string value)
        {
            if (value == "-")
            {
                key.DeleteValue(name, false);
            }
            else if (value.StartsWith("\""))
            {
                int i = 0;
                key.SetValue(name, ReadQuoted(value, ref i), RegistryValueKind.String);
            }
            else if (value.StartsWith("dword:"))
            {
                key.SetValue(name, int.Parse(value.Substring(6), NumberStyles.HexNumber), RegistryValueKind.DWord);
            }
            else if (value.StartsWith("hex"))
            {
                int colon = value.IndexOf(':');
                string kind = value.Substring(0, colon);
                byte[] bytes = value.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => byte.Parse(b.Trim(), NumberStyles.HexNumber)).ToArray();
                string unicode = Encoding.Unicode.GetString(bytes);

                switch (kind)
                {
                    case "hex(2)": key.SetValue(name, unicode.TrimEnd('\0'), RegistryValueKind.ExpandString); break;
                    case "hex(7)": key.SetValue(name, unicode.TrimEnd('\0').Split('\0'), RegistryValueKind.MultiString); break;
                    case "hex(b)": key.SetValue(name, BitConverter.ToInt64(bytes, 0), RegistryValueKind.QWord); break;
                    default: key.SetValue(name, bytes, RegistryValueKind.Binary); break;
                }
            }
        }

        #endregion
    }
}

using System;
using Microsoft.Win32;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Static helpers over the registry that report failure by returning null or false instead of
    /// throwing.
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// Opens a subkey; null where it is missing or refused
        /// </summary>
        public static RegistryKey OpenSubKeyWithPermission(RegistryKey key, string subKey, bool writable)
        {
            try
            {
                // OpenSubKey returns null for a missing key on its own; a refused key throws and
                // ends up in the catch below.
                return key.OpenSubKey(subKey, writable);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("OpenSubKeyWithPermission " + subKey + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The hive a full key name such as HKEY_CURRENT_USER\Software\X starts with, and the rest of the name
        /// </summary>
        public static RegistryKey GetHive(string keyPath, out string subKeyPath)
        {
            // Trailing backslashes are cut, so HKCU\Software\ and HKCU\Software give the same
            // subkey path. A bare hive name leaves subKeyPath empty.
            keyPath = keyPath.Trim().TrimEnd('\\');
            int slash = keyPath.IndexOf('\\');
            // Long and short hive names both match, in any case, e.g. hkcu\Software\X gives
            // Registry.CurrentUser and Software\X.
            string hive = (slash < 0 ? keyPath : keyPath.Substring(0, slash)).ToUpperInvariant();
            subKeyPath = slash < 0 ? "" : keyPath.Substring(slash + 1);

            switch (hive)
            {
                case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_USERS": case "HKU": return Registry.Users;
                case "HKEY_CURRENT_CONFIG": case "HKCC": return Registry.CurrentConfig;
                // An unknown hive gives null, but subKeyPath has already been set.
                default: return null;
            }
        }

        /// <summary>
        /// Deletes a key with all its subkeys
        /// </summary>
        public static bool DeleteTree(string keyPath)
        {
            try
            {
                string subKeyPath;
                RegistryKey hive = GetHive(keyPath, out subKeyPath);
                // An empty subkey path would name the hive itself, so it is refused before
                // DeleteSubKeyTree.
                if (hive == null || subKeyPath.Length == 0) return false;

                hive.DeleteSubKeyTree(subKeyPath);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("RegistryHelper.DeleteTree", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Deletes one value of a key
        /// </summary>
        public static bool DeleteValue(string keyPath, string valueName)
        {
            try
            {
                string subKeyPath;
                RegistryKey hive = GetHive(keyPath, out subKeyPath);
                if (hive == null) return false;

                using (RegistryKey key = hive.OpenSubKey(subKeyPath, true))
                {
                    if (key == null) return false;
                    // Deleting a value name that is not there throws, is logged, and gives false.
                    key.DeleteValue(valueName);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("RegistryHelper.DeleteValue", ex.Message, ex.StackTrace);
                return false;
            }
        }
    }
}

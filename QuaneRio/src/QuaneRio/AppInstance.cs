/*
 * Holds the application's shared state in a single instance: the plugin lists for a scan, user
 * preferences kept under a per-user registry key, and two licensing flags. Each boolean preference
 * goes straight to the registry on every get or set. The selected-plugin string is cached after
 * its first read or write. The licensing flags live only in memory.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using QuaneRio.Framework;

namespace QuaneRio
{
    /// <summary>
    /// Only one object ever exists, created by the static field initializer; the private
    /// constructor blocks any other, so every caller of Instance shares the same lists and cached
    /// values.
    /// </summary>
    internal class AppInstance
    {
        #region Singleton Implementation
        /// <summary>
        /// The path is relative to HKEY_CURRENT_USER, and every preference below reads and writes
        /// its value under this single key.
        /// </summary>
        private const string key = @"Software\QuaneRio";

        private AppInstance()
        {
        }
        private static AppInstance instance = new AppInstance();

        /// <summary>
        /// Null means not loaded yet; the first LastSelectedPlugins read fills it, and later reads
        /// return this copy without touching the registry.
        /// </summary>
        string lastSelectedPlugins = null;
        bool isRegistered = false;
        bool evaluationExpired = false;
        
        public static AppInstance Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        #region Plugins
        /// <summary>
        /// Public mutable fields, so any caller holding Instance can change the same list the rest
        /// of the program sees.
        /// </summary>
        public List<CleaningInfo> ItemsToClean = new List<CleaningInfo>();
        public List<PluginBase> PluginsToScan = new List<PluginBase>();
        #endregion

        #region User Preferences
        public string LastSelectedPlugins
        {
            get
            {
                if (lastSelectedPlugins == null)
                {
                    // The default wraps each name in pipes, e.g. plugins A and B give "|A|B|",
                    // while an empty PluginsToScan gives just "|".
                    string str = "|";
                    // The default is built from PluginsToScan at the first read only, so that list
                    // should be filled before then; later changes to it do not alter the cached
                    // value.
                    foreach (PluginBase plugin in this.PluginsToScan)
                    {
                        str += plugin.PluginName + "|";
                    }

                    using (RegistryKey settings = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, key, true))
                    {
                        if (settings != null)
                        {
                            // A stored value wins; the list-based default is used only when the
                            // value is absent.
                            object v = settings.GetValue("PluginsToScan", str);
                            lastSelectedPlugins = v.ToString();
                        }
                        else
                        {
                            lastSelectedPlugins = str;
                        }
                    }
                }
                return lastSelectedPlugins;
            }
            set
            {
                // The cache is updated even when settings is null, so later reads return the new
                // string even if it was never written.
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        settings.SetValue("PluginsToScan", value);
                    }
                    lastSelectedPlugins = value;
                }
            }
        }

        public bool DeleteBackupAfterRestore
        {
            get
            {
                // Reading also uses CreateSubKey, so merely reading a preference creates the key
                // if it is absent; a missing value falls back to false.
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        return Convert.ToBoolean(settings.GetValue("DeleteBackupAfterRestore", false));
                    }
                    return false;
                }
            }
            set
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        // SetValue stores a bool as its text, "True" or "False", which
                        // Convert.ToBoolean parses back in the getter.
                        settings.SetValue("DeleteBackupAfterRestore", value);
                    }
                }
            }
        }

        public bool AutomaticallyRepairItemsAfterScanning
        {
            get
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        return Convert.ToBoolean(
                            settings.GetValue("AutomaticallyRepairItemsAfterScanning", false));
                    }
                    return false;
                }
            }
            set
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        settings.SetValue("AutomaticallyRepairItemsAfterScanning", value);
                    }
                }
            }
        }

        public bool CreateSystemRestorePointBeforeScanning
        {
            get
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        return Convert.ToBoolean(
                            settings.GetValue("CreateSystemRestorePointBeforeScanning", false));
                    }
                    return false;
                }
            }
            set
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (settings != null)
                    {
                        settings.SetValue("CreateSystemRestorePointBeforeScanning", value);
                    }
                }
            }
        }
        #endregion

        #region Registration and Licensing
        /// <summary>
        /// These flags start false each run and are never saved, so whatever sets them must do so
        /// again after every start.
        /// </summary>
        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }

        public bool EvaluationExpired
        {
            get { return evaluationExpired; }
            set { evaluationExpired = value; }
        }
        #endregion
    }
}

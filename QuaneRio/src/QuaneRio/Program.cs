/*
 * Starts the application as a single instance. It exits quietly if another copy holds the named
 * mutex, and exits with a message if no translation files load. Otherwise it registers the scan
 * plugins on the shared AppInstance, installs a handler that logs and exits on any unhandled
 * UI-thread exception, and runs the main form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using QuaneRio.Framework;
using QuaneRio.LanguageManager;
using QuaneRio.Plugins;
using QuaneRio.Logging;

namespace QuaneRio
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex object stays reachable, and owned, while Main runs
        /// the message loop.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool isNew;
            // initiallyOwned is true, so the first process takes ownership; isNew comes back false
            // when another process has already created a mutex of this name.
            mutex = new Mutex(true, "QuaneRio", out isNew);
            if (!isNew)
            {
                // Only this process's handle is closed; the running instance keeps its ownership.
                mutex.Close();
                Logger.LogDebug("Another istance is already running");
                return;
            }

            Logger.LogDebug("Starting QuaneRio at " + DateTime.Now.ToString());

            // Must run before any form is built, because controls read their text through
            // LangManager; with zero languages loaded, the app stops.
            LangManager.Instance.LoadTranslations();
            if (LangManager.Instance.LanguageNames.Length == 0)
            {
                MessageBox.Show("There are no language files available for this application.\n " +
                    "Execution terminated", "QuaneRio", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            #region Add Plugins

            // Plugins are appended in this order, so PluginsToScan holds them in this sequence.
            PluginBase plugin = new COMActiveXPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new UninstallEntriesPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new FontEntriesPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new SharedDllsPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new AppPathsPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new VXDSectionPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new HelpEntriesPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new StartupItemsPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new FilePathReferencesPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new LinksPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new EmptyRegistryKeysPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            plugin = new FileAssociationsPlugin();
            AppInstance.Instance.PluginsToScan.Add(plugin);

            #endregion

            // Attached before Application.Run so exceptions in the main form's message loop are
            // logged and end the application instead of showing the default error dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Both this call and the next must come before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Mainform());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger.LogError("Application thread Exception", e.Exception.Message, e.Exception.StackTrace);
            Application.Exit();
        }
    }
}

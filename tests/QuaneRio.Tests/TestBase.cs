using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaneRio.Tests
{
    /// <summary>
    /// Each test starts unregistered, within the evaluation, with no plugins and no problems,
    /// from the program's folder (lang/ and regedit.exe); PutBackPreferences leaves the user's remembered ones as it found them
    /// </summary>
    public abstract class TestBase
    {
        private const string SettingsKey = @"Software\QuaneRio";
        private static readonly string[] Preferences = { "PluginsToScan", "AutomaticallyRepairItemsAfterScanning", "DeleteBackupAfterRestore" };
        private readonly object[] found;

        protected TestBase()
        {
            // Relative paths such as lang/ and regedit.exe resolve against the program's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            AppInstance.Instance.PluginsToScan.Clear();
            AppInstance.Instance.ItemsToClean.Clear();
            AppInstance.Instance.EvaluationExpired = false;
            // Posted continuations run on this thread, so they only run when WaitFor's DoEvents
            // pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // With no key, every entry is null, so PutBackPreferences deletes them all.
            using (RegistryKey settings = Registry.CurrentUser.OpenSubKey(SettingsKey))
                found = Preferences.Select(name => settings == null ? null : settings.GetValue(name)).ToArray();
        }

        /// <summary>
        /// Writes back the preferences as the test found them
        /// </summary>
        protected void PutBackPreferences()
        {
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(SettingsKey))
                for (int i = 0; i < Preferences.Length; i++)
                {
                    // Null means the value was absent; false keeps DeleteValue from throwing if it
                    // still is.
                    if (found[i] == null) settings.DeleteValue(Preferences[i], false);
                    else settings.SetValue(Preferences[i], found[i]);
                }
        }

        protected static object Call(object target, string method, params object[] args)
        {
            // The name must not be overloaded on the type, or GetMethod throws.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T Get<T>(object target, string field)
        {
            // Only non-public instance fields of the target's own type are found, not private ones
            // of its base classes.
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds
        /// </summary>
        protected static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                // A condition that never holds fails the test after about 60 seconds.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action, answering each message box it shows; gives the captions of those shown
        /// </summary>
        protected static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Setting DialogResult closes the box and removes it from OpenForms, so the
                    // list is copied first. The tick fires while the box's own modal loop pumps
                    // messages.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}

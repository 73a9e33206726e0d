using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaneRio.Tests
{
    /// <summary>
    /// Each test starts unregistered, within the evaluation, with no plugins and no problems,
    /// from the program's folder (lang/ and regedit.exe)
    /// </summary>
    public abstract class TestBase
    {
        protected TestBase()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            AppInstance.Instance.PluginsToScan.Clear();
            AppInstance.Instance.ItemsToClean.Clear();
            AppInstance.Instance.IsRegistered = false;
            AppInstance.Instance.EvaluationExpired = false;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T Get<T>(object target, string field)
        {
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

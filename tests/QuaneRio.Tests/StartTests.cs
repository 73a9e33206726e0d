/*
 * Covers start-up and the main window. The first test runs the program's entry point on its own
 * STA thread and reads the plugin list and the days-left label from the window it opens. The
 * second loads translations from a temporary lang folder that holds an element with no value and a
 * repeated key. The last two check that the scan, schedule and startup buttons stay on the current
 * tab while the evaluation is expired, and how the license key box reacts to empty and typed
 * input.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuaneRio.LanguageManager;
using Xunit;

namespace QuaneRio.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void Start_OpensTheMainWindowWithTheTwelvePluginsAndTheDaysLeft()
        {
            string[] plugins = null;
            string daysLeft = null;
            // Windows already open when the test starts are set aside, so the loop below finds
            // only the one this Main opens.
            Mainform[] others = Application.OpenForms.OfType<Mainform>().ToArray(); // other tests' windows
            // Main is a non-public static method with no parameters, so it is invoked with null
            // arguments on a separate thread where its message loop can run.
            Thread ui = new Thread(() => typeof(Mainform).Assembly.GetType("QuaneRio.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            DateTime end = DateTime.Now.AddSeconds(60);
            Mainform form = null;
            // The loop waits until three things hold: the new window exists, its handle is made,
            // and the label no longer holds the {0} placeholder.
            while (form == null || !form.IsHandleCreated || Get<Label>(Get<AboutControl>(form, "registerControl"), "lblDaysLeft").Text.Contains("{0}"))
            {
                Assert.True(DateTime.Now < end, "the main window did not open and show the days left"); // Load runs after the handle is made
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Mainform>().Except(others).FirstOrDefault();
            }
            // The controls belong to the ui thread, so they are read through Invoke. Closing the
            // form lets Main return, which allows Join to succeed within 30 seconds.
            form.Invoke(new MethodInvoker(() =>
            {
                plugins = Get<CheckedListBox>(Get<ScanControl>(form, "scanControl"), "lstSelectScanItems").Items.Cast<string>().ToArray();
                daysLeft = Get<Label>(Get<AboutControl>(form, "registerControl"), "lblDaysLeft").Text;
                form.Close();
            }));
            Assert.True(ui.Join(30000));

            Assert.Equal(12, plugins.Length);
            Assert.Contains("Font Entries", plugins);
            // The pattern accepts 0 to 30. "In 7 day(s)" and "In 30 day(s)" match, while "In 31
            // day(s)" fails because "3" must be followed by " day".
            Assert.Matches(@"^In (30|[12]?\d) day\(s\)", daysLeft);
        }

        [Fact]
        public void Translations_AnElementWithoutAValueOrRepeated_DoesNotLoseTheLanguage()
        {
            string folder = Path.Combine(Path.GetTempPath(), "qr_lang_test");
            Directory.CreateDirectory(Path.Combine(folder, "lang"));
            File.WriteAllText(Path.Combine(folder, "lang", "Test.lang"), "<LanguageInfo><Data><element key=\"Special.LanguageName\" value=\"QrTest\" />" +
                "<element key=\"qr.novalue\" /><element key=\"qr.twice\" value=\"1\" /><element key=\"qr.twice\" value=\"2\" /></Data></LanguageInfo>");
            try
            {
                // LoadTranslations reads the lang folder relative to the current directory, so the
                // directory is pointed at the temporary folder.
                Environment.CurrentDirectory = folder;
                LangManager.Instance.LoadTranslations();
                Assert.Equal(new[] { "QrTest" }, LangManager.Instance.LanguageNames);
            }
            finally
            {
                // The program folder and its translations are restored before the folder is
                // deleted, so later tests see the usual languages.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                LangManager.Instance.LoadTranslations();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ExpiredEvaluation_KeepsScanSchedularAndStartupsClosed()
        {
            Mainform form = new Mainform();
            TabControl pages = Get<TabControl>(form, "tabMain");
            AppInstance.Instance.EvaluationExpired = true;
            // The page is set to tab 4 so that any button that switched tabs would show up as a
            // change.
            pages.SelectedIndex = 4;

            foreach (string button in new[] { "btnScan_Click", "btnSchedular_Click", "btnManageStartups_Click" })
            {
                Call(form, button, this, EventArgs.Empty);
                Assert.Equal(4, pages.SelectedIndex);
            }

            AppInstance.Instance.EvaluationExpired = false;
            // With the evaluation running again, the schedule button is expected to switch to tab
            // 1.
            Call(form, "btnSchedular_Click", this, EventArgs.Empty);
            Assert.Equal(1, pages.SelectedIndex);
        }

        [Fact]
        public void Register_RefusesATypedKey_AndIgnoresAnEmptyOne()
        {
            Mainform form = new Mainform();
            AboutControl about = Get<AboutControl>(form, "registerControl");
            TextBox key = Get<TextBox>(about, "txtLicenseKey");

            key.Text = "";
            // An empty key must show no box at all.
            Assert.Empty(AnswerMessageBoxes(DialogResult.OK, () => Call(about, "btnRegister_Click", this, EventArgs.Empty)));

            key.Text = "QR-TEST-KEY";
            // A typed key must show exactly one box and leave the program unregistered.
            Assert.Single(AnswerMessageBoxes(DialogResult.OK, () => Call(about, "btnRegister_Click", this, EventArgs.Empty)));
            Assert.False(AppInstance.Instance.IsRegistered);
        }
    }
}

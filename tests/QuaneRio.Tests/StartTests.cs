using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
            Thread ui = new Thread(() => typeof(Mainform).Assembly.GetType("QuaneRio.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            DateTime end = DateTime.Now.AddSeconds(60);
            Mainform form = null;
            while (form == null || !form.IsHandleCreated)
            {
                Assert.True(DateTime.Now < end, "the main window did not open");
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Mainform>().FirstOrDefault();
            }
            form.Invoke(new MethodInvoker(() =>
            {
                plugins = Get<CheckedListBox>(Get<ScanControl>(form, "scanControl"), "lstSelectScanItems").Items.Cast<string>().ToArray();
                daysLeft = Get<Label>(Get<AboutControl>(form, "registerControl"), "lblDaysLeft").Text;
                form.Close();
            }));
            Assert.True(ui.Join(30000));

            Assert.Equal(12, plugins.Length);
            Assert.Contains("Font Entries", plugins);
            Assert.Matches(@"^In (30|[12]?\d) day\(s\)", daysLeft);
        }
    }
}

/*
 * Tests the schedule page through its button handlers and the Windows task scheduler. Each test
 * builds a fresh control with NewSchedular, creates or edits tasks, and then builds another
 * control to check that saved tasks are listed and fill the form back in. The task names present
 * when the class was constructed are kept in `tasksBefore`. Any name outside that snapshot counts
 * as a task the test made, both in the assertions and in Dispose, which deletes those tasks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskScheduler;
using Xunit;

namespace QuaneRio.Tests
{
    public class SchedularTests : TestBase, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test takes its own snapshot.
        /// </summary>
        private readonly string[] tasksBefore = new ScheduledTasks().GetTaskNames();

        public void Dispose()
        {
            // Set difference on names means tasks that existed beforehand are never deleted, even
            // when a test edits or removes its own.
            foreach (string name in new ScheduledTasks().GetTaskNames().Except(tasksBefore))
                new ScheduledTasks().DeleteTask(name);
        }

        private static SchedularControl NewSchedular()
        {
            SchedularControl schedular = new SchedularControl();
            schedular.CreateControl();
            schedular.RefreshData();
            // RefreshData leaves the page switching to tab 1. The message loop is pumped until
            // that happens, so callers get a page that has finished loading.
            WaitFor(() => Get<TabControl>(schedular, "tabSchedules").SelectedIndex == 1);
            return schedular;
        }

        [Fact]
        public void CreatedSchedules_AreListedAfterARestart_AndLoadBackIntoTheForm()
        {
            SchedularControl schedular = NewSchedular();
            ComboBox interval = Get<ComboBox>(schedular, "cboScheduleInterval");

            Call(schedular, "btnNewSchedule_Click", this, EventArgs.Empty);
            interval.SelectedIndex = 2; // Monthly, on day 15 of the ticked months
            Get<NumericUpDown>(schedular, "numMonthlyInterval").Value = 15;
            CheckedListBox months = Get<CheckedListBox>(schedular, "lstMonthlyMonthNames");
            // Item indices start at January, so ticking 2 and 5 selects March and June, as the
            // reload checks further down.
            for (int i = 0; i < months.Items.Count; i++) months.SetItemChecked(i, i == 2 || i == 5);
            Call(schedular, "btnCreateSchedule_Click", this, EventArgs.Empty);

            Call(schedular, "btnNewSchedule_Click", this, EventArgs.Empty);
            interval.SelectedIndex = 1; // Every two weeks on Monday and Friday at 7:45, from a week on
            Get<NumericUpDown>(schedular, "numWeeklyInterval").Value = 2;
            Get<DateTimePicker>(schedular, "dtpScheduleStartDate").Value = DateTime.Today.AddDays(7);
            // Only the hour and minute of this value are checked after the reload, so the date
            // part does not matter.
            Get<DateTimePicker>(schedular, "dtpScheduleStartTime").Value = DateTime.Today.AddHours(7).AddMinutes(45);
            CheckedListBox days = Get<CheckedListBox>(schedular, "lstWeeklyDayNames");
            // Days are matched by item text, so the result does not depend on which weekday the
            // list starts with.
            for (int i = 0; i < days.Items.Count; i++) days.SetItemChecked(i, (string)days.Items[i] == "Monday" || (string)days.Items[i] == "Friday");
            Call(schedular, "btnCreateSchedule_Click", this, EventArgs.Empty);

            // a new page finds both and loads each one's trigger
            schedular = NewSchedular();
            ComboBox schedules = Get<ComboBox>(schedular, "cboSchedules");
            // Removing the snapshot names leaves only the tasks this test created, and there must
            // be exactly two.
            string[] created = schedules.Items.Cast<string>().Except(tasksBefore).ToArray();
            Assert.Equal(2, created.Length);
            interval = Get<ComboBox>(schedular, "cboScheduleInterval");

            // The monthly task is found by reopening each new task and looking at the type of its
            // first trigger, so the result does not depend on the order of the list. Setting
            // SelectedItem is expected to load that task into the form.
            schedules.SelectedItem = created.First(name => new ScheduledTasks().OpenTask(name).Triggers[0] is MonthlyTrigger);
            Assert.Equal(2, interval.SelectedIndex);
            Assert.Equal(15, Get<NumericUpDown>(schedular, "numMonthlyInterval").Value);
            Assert.Equal(new[] { "March", "June" }, Get<CheckedListBox>(schedular, "lstMonthlyMonthNames").CheckedItems.Cast<string>());

            schedules.SelectedItem = created.First(name => new ScheduledTasks().OpenTask(name).Triggers[0] is WeeklyTrigger);
            Assert.Equal(1, interval.SelectedIndex);
            Assert.Equal(new[] { "Monday", "Friday" }, Get<CheckedListBox>(schedular, "lstWeeklyDayNames").CheckedItems.Cast<string>());
            DateTime time = Get<DateTimePicker>(schedular, "dtpScheduleStartTime").Value;
            Assert.Equal(new[] { 7, 45 }, new[] { time.Hour, time.Minute });
            Assert.Equal(2, Get<NumericUpDown>(schedular, "numWeeklyInterval").Value);
            // Only the date part is compared, because the picker value can also carry a time.
            Assert.Equal(DateTime.Today.AddDays(7), Get<DateTimePicker>(schedular, "dtpScheduleStartDate").Value.Date);

            // This deletes the task that is currently selected, which is the weekly one. Dispose
            // removes the other.
            Call(schedular, "btnDeleteSchedule_Click", this, EventArgs.Empty);
            Assert.Single(new ScheduledTasks().GetTaskNames().Except(tasksBefore));
        }

        [Fact]
        public void AChosenSchedule_ShowsItsWeekday_AndKeepsTheIdleMinutesItIsChangedTo()
        {
            SchedularControl schedular = NewSchedular();
            Call(schedular, "btnNewSchedule_Click", this, EventArgs.Empty);
            Get<ComboBox>(schedular, "cboScheduleInterval").SelectedIndex = 2; // Monthly, on the third Wednesday
            Get<RadioButton>(schedular, "radioMonthly2").Checked = true;
            Get<ComboBox>(schedular, "cboMonthlyDaysInterval").SelectedIndex = 2;
            Get<ComboBox>(schedular, "cboMonthlyDaysNames").SelectedItem = "Wednesday";
            Call(schedular, "btnCreateSchedule_Click", this, EventArgs.Empty);

            schedular = NewSchedular();
            ComboBox schedules = Get<ComboBox>(schedular, "cboSchedules");
            // Assert.Single returns the only new task name, and selecting it loads its trigger
            // into the form.
            schedules.SelectedItem = Assert.Single(schedules.Items.Cast<string>().Except(tasksBefore));
            Assert.Equal("Wednesday", Get<ComboBox>(schedular, "cboMonthlyDaysNames").SelectedItem);

            // the same task, now when the computer has been idle for 30 minutes
            Get<ComboBox>(schedular, "cboScheduleInterval").SelectedIndex = 6;
            // A task is still selected, so creating again is expected to update that same task
            // rather than add another.
            Get<NumericUpDown>(schedular, "numIdleInterval").Value = 30;
            Call(schedular, "btnCreateSchedule_Click", this, EventArgs.Empty);
            // The idle wait is read back from the scheduler itself, not from the form.
            Assert.Equal(30, new ScheduledTasks().OpenTask((string)schedules.SelectedItem).IdleWaitMinutes);
        }

        [Fact]
        public void WeeklySchedule_WithNoDayTicked_SaysSelectWeekday_AndSavesNothing()
        {
            SchedularControl schedular = NewSchedular();
            Get<ComboBox>(schedular, "cboScheduleInterval").SelectedIndex = 1;
            CheckedListBox days = Get<CheckedListBox>(schedular, "lstWeeklyDayNames");
            // Every day is unticked, in case the page ticks some by default.
            for (int i = 0; i < days.Items.Count; i++) days.SetItemChecked(i, false);

            // Exactly one box is expected, and the check below confirms that no new task was saved
            // after it.
            Assert.Single(AnswerMessageBoxes(DialogResult.OK, () => Call(schedular, "btnCreateSchedule_Click", this, EventArgs.Empty)));
            Assert.Empty(new ScheduledTasks().GetTaskNames().Except(tasksBefore));
        }
    }
}

/*
 * Lets the user list, create, edit and delete this program's Windows scheduled tasks through the
 * TaskScheduler wrapper. RefreshData resets the form to defaults and scans the task folder on a
 * pool thread; UpdateSchedulesTasksList then runs on the UI thread, fills cboSchedules and shows
 * the editing page. Picking a schedule reads its first trigger back into the controls, and
 * btnCreateSchedule_Click turns the controls into one trigger that replaces any existing ones. The
 * index of cboScheduleInterval is the shared key: its seven items line up with the seven pages of
 * tabScheduleInterval and with the switch cases that build triggers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using QuaneRio.LanguageManager;
using TaskScheduler;
using QuaneRio.Logging;

namespace QuaneRio
{
    public partial class SchedularControl : UserControl
    {

        /// <summary>
        /// Task names from the last scan, written on a pool thread in ScanForScheduledTasks and
        /// read on the UI thread in UpdateSchedulesTasksList; Invoke orders the write before the
        /// read.
        /// </summary>
        string[] taskNames;

        public SchedularControl()
        {
            InitializeComponent();

            // MultiFontLabel gets one colour and one bold flag per part of its text; the title has
            // two parts around the '|', so the first is drawn bold and the second regular.
            lblSchedularTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });
            lblSchedularTitle.FontIsBold.AddRange(new bool[] { true, false });
            // The list items are the enum member names, so the create and read-back code can turn
            // them back into flags with Enum.Parse or match them against a flags ToString.
            lstWeeklyDayNames.Items.AddRange(Enum.GetNames(typeof(DaysOfTheWeek)));
            lstMonthlyMonthNames.Items.AddRange(Enum.GetNames(typeof(MonthsOfTheYear)));
            cboMonthlyDaysNames.Items.AddRange(Enum.GetNames(typeof(DaysOfTheWeek)));

            // Four newlines push the translated text below the loading image; the first argument
            // is reused for each {0}, so one NewLine yields four line breaks.
            lblSearchingScheduleTasks.Text = string.Format("{0}{0}{0}{0}{1}",Environment.NewLine,LangManager.Instance.GetTranslation("schedularControl.lblSearchingScheduleTasks", "Please Wait. Searching for Scheduled Tasks...")) ;
            lblSchedularTitle.Text = LangManager.Instance.GetTranslation("schedularControl.lblSchedulatTitle", "Create Scheduled Tasks|to AutoClean your PC");
            btnDeleteSchedule.Text = LangManager.Instance.GetTranslation("schedularControl.btnDeleteSchedule", "Delete");
            btnNewSchedule.Text = LangManager.Instance.GetTranslation("schedularControl.btnNewSchedule", "Create New Schedule");
            btnCreateSchedule.Text = LangManager.Instance.GetTranslation("schedularControl.btnCreateSchedule", "Create Schedule");
            label7.Text = LangManager.Instance.GetTranslation("schedularControl.label7", "day(s)");
            label8.Text = LangManager.Instance.GetTranslation("schedularControl.label8", "Every");
            label9.Text = LangManager.Instance.GetTranslation("schedularControl.label9", "Schedule Task Daily");
            label5.Text = LangManager.Instance.GetTranslation("schedularControl.label5", "week(s) on:");
            label4.Text = LangManager.Instance.GetTranslation("schedularControl.label4", "Every");
            label3.Text = LangManager.Instance.GetTranslation("schedularControl.label3", "Schedule Task Weekly");
            label12.Text = LangManager.Instance.GetTranslation("schedularControl.label12", "of the month(s)");
            label11.Text = LangManager.Instance.GetTranslation("schedularControl.label11", "of the month(s)");
            radioMonthly2.Text = LangManager.Instance.GetTranslation("schedularControl.radioMonthly2", "The");
            radioMonthly1.Text = LangManager.Instance.GetTranslation("schedularControl.radioMonthly1", "Day");
            label10.Text = LangManager.Instance.GetTranslation("schedularControl.label10", "Schedule Task Weekly");
            label17.Text = LangManager.Instance.GetTranslation("schedularControl.label17", "Run on");
            label18.Text = LangManager.Instance.GetTranslation("schedularControl.label18", "Schedule Task Once");
            label13.Text = LangManager.Instance.GetTranslation("schedularControl.label13", "minute(s)");
            label14.Text = LangManager.Instance.GetTranslation("schedularControl.label14", "When the computer has been idle for");
            label15.Text = LangManager.Instance.GetTranslation("schedularControl.label15", "Schedule Task Weekly");
            label6.Text = LangManager.Instance.GetTranslation("schedularControl.label6", "Start Date:");
            label2.Text = LangManager.Instance.GetTranslation("schedularControl.label2", "Start Time:");
            label1.Text = LangManager.Instance.GetTranslation("schedularControl.label1", "Schedule Task:");
            lblCreatingSchedule.Text = string.Format("{0}{0}{0}{0}{1}", Environment.NewLine, LangManager.Instance.GetTranslation("schedularControl.lblCreatingSchedule", "Please Wait. Creating Scheduled Task...")); 

        }

        /// <summary>
        /// Must run before the user edits: it sets the defaults that the create handler relies on,
        /// such as a selected day name for the monthly day-of-week branch.
        /// </summary>
        public void RefreshData()
        {
            // Index 1 is Weekly; setting it fires cboScheduleInterval_SelectedIndexChanged, which
            // shows the Weekly page and enables the date and time pickers.
            cboScheduleInterval.SelectedIndex = 1;
            // Fires radioMonthly1_CheckedChanged, so the day-number box is enabled and the
            // which-week and day-name boxes are disabled.
            radioMonthly1.Checked = true;
            cboMonthlyDaysInterval.SelectedIndex = 1;
            cboMonthlyDaysNames.SelectedIndex = 1;
            for (int i = 0; i < lstWeeklyDayNames.Items.Count; i++)
            {
                lstWeeklyDayNames.SetItemChecked(i, true);
            }           
            for (int i = 0; i < lstMonthlyMonthNames.Items.Count; i++)
            {
                lstMonthlyMonthNames.SetItemChecked(i, true);
            }
            // Cleared here because UpdateSchedulesTasksList only appends, so each refresh would
            // otherwise add the same names again.
            cboSchedules.Items.Clear();
            // The scan runs off the UI thread while the first page, with its loading message,
            // stays on screen.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ScanForScheduledTasks));
        }

        /// <summary>
        /// Runs on a pool thread and must not touch controls directly, so the control update goes
        /// through Invoke; the ScheduledTasks object is disposed before that hand-off.
        /// </summary>
        private void ScanForScheduledTasks(object nullObject)
        {
            using (ScheduledTasks scheduledTasks = new ScheduledTasks())
            {
                taskNames = scheduledTasks.GetTaskNames();
            }
            this.Invoke(new MethodInvoker(UpdateSchedulesTasksList));
        }

        /// <summary>
        /// Keeps only names with this program's prefix and the .job suffix, then switches
        /// tabSchedules to page 1, the editing page, replacing the searching page.
        /// </summary>
        private void UpdateSchedulesTasksList()
        {
            foreach (string taskName in taskNames)
            {
                if (taskName.StartsWith("QuaneRio_") && taskName.EndsWith("_Task.job"))
                {
                    cboSchedules.Items.Add(taskName);
                }
            }
            tabSchedules.SelectedIndex = 1;
        }

        /// <summary>
        /// Page N of tabScheduleInterval holds the settings for item N of the combo. The start date
        /// and time stay enabled only for Daily, Weekly, Monthly and Once (indexes 0 to 3);
        /// startup, logon and idle triggers have no start time.
        /// </summary>
        private void cboScheduleInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabScheduleInterval.SelectedIndex = cboScheduleInterval.SelectedIndex;
            dtpScheduleStartDate.Enabled = dtpScheduleStartTime.Enabled = (cboScheduleInterval.SelectedIndex < 4);
        }

        /// <summary>
        /// Builds a single trigger from the page chosen in cboScheduleInterval and writes it to the
        /// selected task, creating the task if the scheduler cannot open it.
        /// </summary>
        private void btnCreateSchedule_Click(object sender, EventArgs e)
        {
            // With nothing chosen, a new name from the current tick count is added and selected,
            // which also fires cboSchedules_SelectedIndexChanged before the trigger is built.
            if (cboSchedules.SelectedItem == null)
            {
                cboSchedules.Items.Add(string.Format("QuaneRio_ {0}_Task", DateTime.Now.Ticks));
                cboSchedules.SelectedIndex = cboSchedules.Items.Count - 1;
            }
            Trigger trigger = null;
            switch (cboScheduleInterval.SelectedIndex)
            {
                case 0: //Daily
                    trigger = new DailyTrigger((short)dtpScheduleStartTime.Value.Hour, (short)dtpScheduleStartTime.Value.Minute, (short)numDailyInterval.Value);
                    break;
                case 1: //Weekly
                    // An empty weekday set returns before any scheduler object is made, so nothing
                    // is saved.
                    if (lstWeeklyDayNames.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Select Weekday");
                        return;
                    }
                    // The first checked name seeds the value and the loop ORs in every checked
                    // name, the first again too. Example: Monday and Friday checked gives the flag
                    // value Monday | Friday.
                    DaysOfTheWeek dayOfTheWeek = (DaysOfTheWeek)Enum.Parse(typeof(DaysOfTheWeek), lstWeeklyDayNames.CheckedItems[0].ToString(), true);
                    foreach (string dayName in lstWeeklyDayNames.CheckedItems)
                    {
                        dayOfTheWeek |= (DaysOfTheWeek)Enum.Parse(typeof(DaysOfTheWeek), dayName, true);
                    }
                    trigger = new WeeklyTrigger((short)dtpScheduleStartTime.Value.Hour, (short)dtpScheduleStartTime.Value.Minute, dayOfTheWeek) { WeeksInterval = (short)numWeeklyInterval.Value };
                    break;
                case 2: //Monthly

                    if (lstMonthlyMonthNames.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Select Month");
                        return;
                    }
                    // Same flag build as for weekdays: every checked month name is parsed and ORed
                    // into one MonthsOfTheYear value.
                    MonthsOfTheYear monthsOfTheYear = (MonthsOfTheYear)Enum.Parse(typeof(MonthsOfTheYear), lstMonthlyMonthNames.CheckedItems[0].ToString(), true);
                    foreach (string month in lstMonthlyMonthNames.CheckedItems)
                    {
                        monthsOfTheYear |= (MonthsOfTheYear)Enum.Parse(typeof(MonthsOfTheYear), month, true);
                    }
                    if (radioMonthly1.Checked)
                    {
                        // The day number, 1 to 31 by the control's range, is passed as the only
                        // entry of the days array.
                        trigger = new MonthlyTrigger((short)dtpScheduleStartTime.Value.Hour, (short)dtpScheduleStartTime.Value.Minute, new int[] { (int)numMonthlyInterval.Value }, monthsOfTheYear);
                    }
                    else
                    {
                        // The which-week combo is zero-based and WhichWeek is one-based: "first"
                        // at index 0 becomes 1, "last" at index 4 becomes 5. The read-back
                        // subtracts 1 again.
                        trigger = new MonthlyDOWTrigger((short)dtpScheduleStartTime.Value.Hour, (short)dtpScheduleStartTime.Value.Minute,
                            (DaysOfTheWeek)Enum.Parse(typeof(DaysOfTheWeek), cboMonthlyDaysNames.SelectedItem.ToString()), (WhichWeek)cboMonthlyDaysInterval.SelectedIndex + 1, monthsOfTheYear);
                    }

                    break;
                case 3: //Once
                    // Date parts come from dtpOnce and time parts, seconds included, from the
                    // shared start-time picker.
                    trigger = new RunOnceTrigger(new DateTime(
                        dtpOnce.Value.Year, dtpOnce.Value.Month, dtpOnce.Value.Day,
                        dtpScheduleStartTime.Value.Hour, dtpScheduleStartTime.Value.Minute, dtpScheduleStartTime.Value.Second));
                    break;
                case 4: //At System Startup
                    trigger = new OnSystemStartTrigger();
                    break;
                case 5: //At Logon
                    trigger = new OnLogonTrigger();
                    break;
                case 6: //When Idle
                    trigger = new OnIdleTrigger();
                    break;
            }
            // Only indexes 0 to 2 get a begin date; the Once trigger already carries its full
            // date, and the other triggers do not use one.
            if (cboScheduleInterval.SelectedIndex < 3) //Daily, Weekly and Monthly start on the start date
            {
                trigger.BeginDate = dtpScheduleStartDate.Value.Date;
            }

            ScheduledTasks scheduler = new ScheduledTasks();
            Task task = null;
            try
            {
                // An existing task keeps its program, flags and account; only its triggers and
                // idle wait are replaced before saving.
                task = scheduler.OpenTask(cboSchedules.SelectedItem.ToString());
                if (task != null)
                {
                    task.Triggers.Clear();
                    task.Triggers.Add(trigger);
                    task.IdleWaitMinutes = (short)numIdleInterval.Value;
                    task.Save();
                }
                else
                {
                    // A new task runs this executable from its startup folder, only while the user
                    // is logged on, under the current user name with a null password.
                    task = scheduler.CreateTask(cboSchedules.SelectedItem.ToString());
                    task.ApplicationName = Application.ExecutablePath;
                    task.WorkingDirectory = Application.StartupPath;
                    task.Flags = TaskFlags.RunOnlyIfLoggedOn;
                    task.SetAccountInformation(Environment.UserName, null);
                    // The idle wait comes from the idle page even when another trigger type is
                    // chosen, so every saved task carries that value.
                    task.IdleWaitDeadlineMinutes = 20;
                    task.IdleWaitMinutes = (short)numIdleInterval.Value;
                    task.Triggers.Add(trigger);
                    task.Save();
                }
            }
            finally
            {
                // Runs whether or not saving threw, so the task handle is closed and the scheduler
                // disposed; any exception still goes on to the caller.
                if (task != null) task.Close();
                scheduler.Dispose();
            }
        }

        /// <summary>
        /// The two radios pick between a day number and a which-week plus day-name pair, so only
        /// the chosen set of inputs is enabled.
        /// </summary>
        private void radioMonthly1_CheckedChanged(object sender, EventArgs e)
        {
            numMonthlyInterval.Enabled = radioMonthly1.Checked;
            cboMonthlyDaysInterval.Enabled = cboMonthlyDaysNames.Enabled = !radioMonthly1.Checked;
        }

        /// <summary>
        /// Only adds and selects a new name in the list; no task exists in the scheduler until
        /// Create Schedule saves it.
        /// </summary>
        private void btnNewSchedule_Click(object sender, EventArgs e)
        {
            cboSchedules.Items.Add(string.Format("QuaneRio_ {0}_Task", DateTime.Now.Ticks));
            cboSchedules.SelectedIndex = cboSchedules.Items.Count - 1;
        }

        /// <summary>
        /// The task is removed from the scheduler first and from the list only after that succeeds;
        /// if either step throws, the error is logged and the list item stays.
        /// </summary>
        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboSchedules.SelectedItem == null)
                {
                    return;
                }
                using (ScheduledTasks scheduler = new ScheduledTasks())
                {
                    scheduler.DeleteTask(cboSchedules.SelectedItem.ToString());
                }
                cboSchedules.Items.RemoveAt(cboSchedules.SelectedIndex);
            }
            catch (Exception ex)
            {
                Logger.LogError("Schedular.DeleteTask", ex.Message, ex.StackTrace);
            }
       
        }

        /// <summary>
        /// Loads the first trigger of the chosen task back into the controls. Any exception,
        /// including a task that cannot be opened, is caught and ignored, and the controls keep
        /// their old values.
        /// </summary>
        private void cboSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            ScheduledTasks scheduler = null;
            Task task = null;
            try
            {
                scheduler = new ScheduledTasks();
                task = scheduler.OpenTask(cboSchedules.SelectedItem.ToString());

                // A task with no triggers leaves every control as it was; the finally block still
                // closes the task and disposes the scheduler.
                if (task.Triggers.Count == 0)
                {
                    return;
                }

                Trigger trigger = task.Triggers[0];
                // Set for every trigger type, even those whose start date is disabled.
                dtpScheduleStartDate.Value = trigger.BeginDate;

                if (trigger is DailyTrigger)
                {
                    // Setting the interval index fires cboScheduleInterval_SelectedIndexChanged,
                    // so the matching page is shown and the date pickers are enabled or disabled
                    // as on a user choice.
                    cboScheduleInterval.SelectedIndex = 0;
                    numDailyInterval.Value = (trigger as DailyTrigger).DaysInterval;
                    // Only the hour and minute matter; today's date is used to build a valid
                    // DateTime for the time picker.
                    dtpScheduleStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (trigger as DailyTrigger).StartHour, (trigger as DailyTrigger).StartMinute, 0);
                }
                if (trigger is WeeklyTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 1;
                    numWeeklyInterval.Value = (trigger as WeeklyTrigger).WeeksInterval;
                    dtpScheduleStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (trigger as WeeklyTrigger).StartHour, (trigger as WeeklyTrigger).StartMinute, 0);
                    // A flags enum prints as a comma-separated list of names, for example "Monday,
                    // Friday", and each list item is checked when its name appears in that text.
                    string weekdays = (trigger as WeeklyTrigger).WeekDays.ToString();
                    for (int i = 0; i < lstWeeklyDayNames.Items.Count; i++)
                    {
                        lstWeeklyDayNames.SetItemChecked(i, weekdays.Contains(lstWeeklyDayNames.Items[i].ToString()));
                    }
                }
                if (trigger is MonthlyTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 2;
                    radioMonthly1.Checked = true;
                    dtpScheduleStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (trigger as MonthlyTrigger).StartHour, (trigger as MonthlyTrigger).StartMinute, 0);
                    // Only the first day in the trigger's array is shown, matching the single-day
                    // arrays that the create handler writes.
                    numMonthlyInterval.Value = (trigger as MonthlyTrigger).Days[0];
                    string months = (trigger as MonthlyTrigger).Months.ToString();
                    for (int i = 0; i < lstMonthlyMonthNames.Items.Count; i++)
                    {
                        lstMonthlyMonthNames.SetItemChecked(i, months.Contains(lstMonthlyMonthNames.Items[i].ToString()));
                    }
                }
                if (trigger is MonthlyDOWTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 2;
                    radioMonthly1.Checked = false;
                    dtpScheduleStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (trigger as MonthlyDOWTrigger).StartHour, (trigger as MonthlyDOWTrigger).StartMinute, 0);
                    cboMonthlyDaysInterval.SelectedIndex = (trigger as MonthlyDOWTrigger).WhichWeeks - 1;
                    // The enum text must match one list item exactly to be selected; a value
                    // holding several days prints as a list and matches no item.
                    cboMonthlyDaysNames.SelectedItem = (trigger as MonthlyDOWTrigger).WeekDays.ToString();
                    string months = (trigger as MonthlyDOWTrigger).Months.ToString();
                    for (int i = 0; i < lstMonthlyMonthNames.Items.Count; i++)
                    {
                        lstMonthlyMonthNames.SetItemChecked(i, months.Contains(lstMonthlyMonthNames.Items[i].ToString()));
                    }
                }
                if (trigger is RunOnceTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 3;
                    dtpScheduleStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (trigger as RunOnceTrigger).StartHour, (trigger as RunOnceTrigger).StartMinute, 0);
                    // BeginDate supplies the run-once date; the time was set on the line above.
                    dtpOnce.Value = (trigger as RunOnceTrigger).BeginDate;
                }
                if (trigger is OnSystemStartTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 4;
                }
                if (trigger is OnLogonTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 5;
                }
                if (trigger is OnIdleTrigger)
                {
                    cboScheduleInterval.SelectedIndex = 6;
                    // The idle minutes are read from the task, not the trigger, matching where the
                    // create handler stores them.
                    numIdleInterval.Value = task.IdleWaitMinutes;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (task != null) task.Close();
                if (scheduler != null) scheduler.Dispose();
            }
        }


    }
}

// Stand-in for the TaskScheduler library, a wrapper over the Windows Task Scheduler service,
// which these machines lack. It keeps the tasks for real: one file a task, "<task name>.job",
// in the Tasks folder under the common application data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek
    {
        Sunday = 0x1, Monday = 0x2, Tuesday = 0x4, Wednesday = 0x8, Thursday = 0x10, Friday = 0x20, Saturday = 0x40
    }

    [Flags]
    public enum MonthsOfTheYear
    {
        January = 0x1, February = 0x2, March = 0x4, April = 0x8, May = 0x10, June = 0x20,
        July = 0x40, August = 0x80, September = 0x100, October = 0x200, November = 0x400, December = 0x800
    }

    public enum WhichWeek
    {
        FirstWeek = 1, SecondWeek = 2, ThirdWeek = 3, FourthWeek = 4, LastWeek = 5
    }

    [Flags]
    public enum TaskFlags
    {
        None = 0, RunOnlyIfLoggedOn = 0x2000
    }

    public class ScheduledTasks : IDisposable
    {
        internal static readonly string TasksFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Tasks");

        /// <summary>
        /// The file names of the saved tasks, ".job" included
        /// </summary>
        public string[] GetTaskNames()
        {
            if (!Directory.Exists(TasksFolder)) return new string[0];
            return Directory.GetFiles(TasksFolder, "*.job").Select(Path.GetFileName).ToArray();
        }

        public Task OpenTask(string name)
        {
            string file = Task.FileOf(name);
            return File.Exists(file) ? Task.Load(file) : null;
        }

        public Task CreateTask(string name)
        {
            return new Task(Task.FileOf(name));
        }

        public bool DeleteTask(string name)
        {
            string file = Task.FileOf(name);
            if (!File.Exists(file)) return false;
            File.Delete(file);
            return true;
        }

        /// <summary>
        /// Nothing to release: the stand-in holds no handle to the service
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class Task
    {
        private readonly string file;
        private string accountName = "";

        internal Task(string file)
        {
            this.file = file;
            Triggers = new List<Trigger>();
        }

        /// <summary>
        /// A task's file; its name comes with or without ".job"
        /// </summary>
        internal static string FileOf(string name)
        {
            if (name.EndsWith(".job", StringComparison.OrdinalIgnoreCase)) name = name.Substring(0, name.Length - 4);
            return Path.Combine(ScheduledTasks.TasksFolder, name + ".job");
        }

        public List<Trigger> Triggers { get; private set; }
        public string ApplicationName { get; set; }
        public string WorkingDirectory { get; set; }
        public TaskFlags Flags { get; set; }
        public short IdleWaitMinutes { get; set; }
        public short IdleWaitDeadlineMinutes { get; set; }

        /// <summary>
        /// The password is ignored in this stub and only the account name is written to the file;
        /// the library passes both to the Task Scheduler service, which runs the task under that
        /// account.
        /// </summary>
        public void SetAccountInformation(string accountName, string password)
        {
            this.accountName = accountName;
        }

        /// <summary>
        /// This stub writes the task as plain key=value text lines, whereas the library saves
        /// through the Task Scheduler service, which keeps each task as a binary .job file.
        /// </summary>
        public void Save()
        {
            List<string> lines = new List<string>
            {
                "ApplicationName=" + ApplicationName,
                "WorkingDirectory=" + WorkingDirectory,
                "Flags=" + (int)Flags,
                "Account=" + accountName,
                "IdleWaitMinutes=" + IdleWaitMinutes,
                "IdleWaitDeadlineMinutes=" + IdleWaitDeadlineMinutes
            };
            lines.AddRange(Triggers.Select(t => "Trigger=" + t.Save()));

            Directory.CreateDirectory(ScheduledTasks.TasksFolder);
            File.WriteAllLines(file, lines);
        }

        /// <summary>
        /// Does nothing in this stub; the library's Close releases the task's COM object.
        /// </summary>
        public void Close()
        {
        }

        internal static Task Load(string file)
        {
            Task task = new Task(file);
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string value = line.Substring(eq + 1);
                switch (line.Substring(0, eq))
                {
                    case "ApplicationName": task.ApplicationName = value; break;
                    case "WorkingDirectory": task.WorkingDirectory = value; break;
                    case "Flags": task.Flags = (TaskFlags)int.Parse(value); break;
                    case "Account": task.accountName = value; break;
                    case "IdleWaitMinutes": task.IdleWaitMinutes = short.Parse(value); break;
                    case "IdleWaitDeadlineMinutes": task.IdleWaitDeadlineMinutes = short.Parse(value); break;
                    case "Trigger": task.Triggers.Add(Trigger.Parse(value)); break;
                }
            }
            return task;
        }
    }

    /// <summary>
    /// When a task runs; saved as "kind|begin date|hour|minute|the kind's own fields"
    /// </summary>
    public abstract class Trigger
    {
        protected Trigger(short hour, short minutes)
        {
            BeginDate = DateTime.Today;
            StartHour = hour;
            StartMinute = minutes;
        }

        public DateTime BeginDate { get; set; }
        public short StartHour { get; set; }
        public short StartMinute { get; set; }

        protected abstract string[] Fields { get; }

        internal string Save()
        {
            return string.Join("|", new string[] { GetType().Name, BeginDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                StartHour.ToString(), StartMinute.ToString() }.Concat(Fields));
        }

        internal static Trigger Parse(string text)
        {
            string[] f = text.Split('|');
            Trigger trigger;
            switch (f[0])
            {
                case "DailyTrigger": trigger = new DailyTrigger(0, 0, short.Parse(f[4])); break;
                case "WeeklyTrigger": trigger = new WeeklyTrigger(0, 0, (DaysOfTheWeek)int.Parse(f[4])) { WeeksInterval = short.Parse(f[5]) }; break;
                case "MonthlyTrigger": trigger = new MonthlyTrigger(0, 0, f[4].Split(',').Select(int.Parse).ToArray(), (MonthsOfTheYear)int.Parse(f[5])); break;
                case "MonthlyDOWTrigger": trigger = new MonthlyDOWTrigger(0, 0, (DaysOfTheWeek)int.Parse(f[4]), (WhichWeek)int.Parse(f[5]), (MonthsOfTheYear)int.Parse(f[6])); break;
                case "RunOnceTrigger": trigger = new RunOnceTrigger(DateTime.Today); break;
                case "OnSystemStartTrigger": trigger = new OnSystemStartTrigger(); break;
                case "OnLogonTrigger": trigger = new OnLogonTrigger(); break;
                default: trigger = new OnIdleTrigger(); break;
            }
            trigger.BeginDate = DateTime.ParseExact(f[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            trigger.StartHour = short.Parse(f[2]);
            trigger.StartMinute = short.Parse(f[3]);
            return trigger;
        }
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short hour, short minutes, short daysInterval) : base(hour, minutes)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }

        protected override string[] Fields { get { return new string[] { DaysInterval.ToString() }; } }
    }

    public class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(short hour, short minutes, DaysOfTheWeek weekDays) : base(hour, minutes)
        {
            WeekDays = weekDays;
            WeeksInterval = 1;
        }

        public DaysOfTheWeek WeekDays { get; set; }
        public short WeeksInterval { get; set; }

        protected override string[] Fields { get { return new string[] { ((int)WeekDays).ToString(), WeeksInterval.ToString() }; } }
    }

    public class MonthlyTrigger : Trigger
    {
        public MonthlyTrigger(short hour, short minutes, int[] days, MonthsOfTheYear months) : base(hour, minutes)
        {
            Days = days;
            Months = months;
        }

        /// <summary>
        /// The days of the month it runs on
        /// </summary>
        public int[] Days { get; set; }
        public MonthsOfTheYear Months { get; set; }

        protected override string[] Fields { get { return new string[] { string.Join(",", Days), ((int)Months).ToString() }; } }
    }

    public class MonthlyDOWTrigger : Trigger
    {
        public MonthlyDOWTrigger(short hour, short minutes, DaysOfTheWeek weekDays, WhichWeek whichWeeks, MonthsOfTheYear months) : base(hour, minutes)
        {
            WeekDays = weekDays;
            WhichWeeks = (short)whichWeeks;
            Months = months;
        }

        public DaysOfTheWeek WeekDays { get; set; }

        /// <summary>
        /// The WhichWeek value, 1 for the first week to 5 for the last
        /// </summary>
        public short WhichWeeks { get; set; }
        public MonthsOfTheYear Months { get; set; }

        protected override string[] Fields { get { return new string[] { ((int)WeekDays).ToString(), WhichWeeks.ToString(), ((int)Months).ToString() }; } }
    }

    public class RunOnceTrigger : Trigger
    {
        public RunOnceTrigger(DateTime runDateTime) : base((short)runDateTime.Hour, (short)runDateTime.Minute)
        {
            BeginDate = runDateTime.Date;
        }

        protected override string[] Fields { get { return new string[0]; } }
    }

    public class OnSystemStartTrigger : Trigger
    {
        public OnSystemStartTrigger() : base(0, 0) { }

        protected override string[] Fields { get { return new string[0]; } }
    }

    public class OnLogonTrigger : Trigger
    {
        public OnLogonTrigger() : base(0, 0) { }

        protected override string[] Fields { get { return new string[0]; } }
    }

    public class OnIdleTrigger : Trigger
    {
        public OnIdleTrigger() : base(0, 0) { }

        protected override string[] Fields { get { return new string[0]; } }
    }
}

// Stand-in for the Windows Task Scheduler service that the TaskScheduler package drives through COM.
// A registered task is written under its name as a readable text file in the stand-in's own folder
// under the user's local application data; tasks are never run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Win32.TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
    }

    [Flags]
    public enum MonthsOfTheYear : short
    {
        AllMonths = 0xFFF
    }

    public class TaskService : IDisposable
    {
        public TaskFolder RootFolder { get; } = new TaskFolder(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskSchedulerStandIn"));

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public void Dispose()
        {
        }
    }

    public class TaskFolder
    {
        private readonly string folder;

        internal TaskFolder(string folder)
        {
            this.folder = folder;
        }

        /// <summary>Writes the task's file; a task of the same name is replaced.</summary>
        public void RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(FileOf(path), definition.ToString());
        }

        public void DeleteTask(string name, bool exceptionIfNotExists)
        {
            string file = FileOf(name);
            if (!File.Exists(file))
            {
                if (exceptionIfNotExists)
                {
                    throw new FileNotFoundException("The task does not exist.", name);
                }
                return;
            }
            File.Delete(file);
        }

        private string FileOf(string name)
        {
            return Path.Combine(folder, name + ".txt");
        }
    }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();

        public override string ToString()
        {
            StringBuilder text = new StringBuilder("Description: " + RegistrationInfo.Description + Environment.NewLine);
            foreach (Trigger trigger in Triggers)
            {
                text.AppendLine("Trigger: " + trigger);
            }
            foreach (ExecAction action in Actions)
            {
                text.AppendLine("Action: " + action.Path + "; Arguments: " + action.Arguments);
            }
            return text.ToString();
        }
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TriggerCollection : List<Trigger>
    {
    }

    public class ActionCollection : List<ExecAction>
    {
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }

        public override string ToString()
        {
            return GetType().Name.Replace("Trigger", "") + "; Start: " + StartBoundary.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }

        public override string ToString()
        {
            return base.ToString() + "; Every " + DaysInterval + " day(s)";
        }
    }

    public class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek, short weeksInterval)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }
        public short WeeksInterval { get; set; }

        public override string ToString()
        {
            return base.ToString() + "; Every " + WeeksInterval + " week(s); Days: " + DaysOfWeek;
        }
    }

    public class MonthlyTrigger : Trigger
    {
        /// <summary>
        /// Here the months are kept only for ToString. The library's MonthlyTrigger exposes them as
        /// the MonthsOfYear property.
        /// </summary>
        private readonly MonthsOfTheYear months;

        public MonthlyTrigger(int dayOfMonth, MonthsOfTheYear monthsOfYear)
        {
            DaysOfMonth = new[] { dayOfMonth };
            months = monthsOfYear;
        }

        public int[] DaysOfMonth { get; set; }

        public override string ToString()
        {
            return base.ToString() + "; Months: " + months + "; Days: " + string.Join(",", DaysOfMonth);
        }
    }

    public class ExecAction
    {
        /// <summary>
        /// This stub drops workingDirectory. The library's ExecAction keeps it as WorkingDirectory,
        /// so here it reaches neither the task nor its file.
        /// </summary>
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
        }

        public string Path { get; }
        public string Arguments { get; }
    }
}

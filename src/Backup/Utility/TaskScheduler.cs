/*
 * Registers a single Windows Task Scheduler task, under a fixed name in the root folder, that
 * starts this program's executable with a -schedule argument on a daily, weekly or monthly
 * trigger. Each public scheduling method first deletes any task of that name through
 * RemoveTrigger. It then builds a new definition from the time and value settings and registers
 * it. The time setting gives the trigger's start boundary, and value gives the weekday or day of
 * month. Failures are written to the log rather than thrown.
 */
using System;
using Microsoft.Win32.TaskScheduler;

namespace Personal.Backup.Utility {
    class TaskScheduler {

        /// <summary>
        /// Schedules a run every day from a fixed start boundary, pointing at a fixed executable
        /// path with no arguments rather than at the startup folder.
        /// </summary>
        private void CreateTaskRunDaily () {
            try {
                using (TaskService ts = new TaskService ()) {
                    TaskDefinition td = ts.NewTask ();
                    td.RegistrationInfo.Description = "Personal Backup Utility (Scheduled Backup)";

                    TriggerCollection trigger = td.Triggers;

                    DailyTrigger dt = new DailyTrigger (1);
                    // Convert.ToDateTime parses this text with the current culture, so the day and
                    // month order it accepts depends on the machine's regional settings.
                    dt.StartBoundary = Convert.ToDateTime ("17-08-2014 16:30:00");

                    trigger.Add (dt);

                    td.Actions.Add (new ExecAction ("C:/Personal Backup Utility.exe", null, null));

                    ts.RootFolder.RegisterTaskDefinition (@"Personal Backup Utility", td);
                }
            } catch (Exception ex) {

                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred Saving Schedule Options: " + ex);
            }
        }

        /// <summary>
        /// Replaces the registered task with one that fires every day at the time of day in the
        /// time setting, starting from that setting's date.
        /// </summary>
        public static void DailyTask () {
            try {

                RemoveTrigger ("Personal Backup Utility");
                using (TaskService ts = new TaskService ()) {
                    TaskDefinition td = ts.NewTask ();
                    td.RegistrationInfo.Description = "Personal Backup Utility (Scheduled Backup Daily)";
                    DailyTrigger dt = new DailyTrigger (1);
                    DateTime date = Convert.ToDateTime (Properties.Settings.Default.value);
                    dt.DaysInterval = 1;
                    date = Convert.ToDateTime (Properties.Settings.Default.time);
                    dt.StartBoundary = date;
                    td.Triggers.Add (dt);

                    // Application.StartupPath finds the executable in the running program's
                    // folder, and the -schedule argument is passed on each scheduled launch.
                    td.Actions.Add (new ExecAction (System.Windows.Forms.Application.StartupPath + "\\Personal Backup Utility.exe", " -schedule", null));

                    ts.RootFolder.RegisterTaskDefinition (@"Personal Backup Utility", td);
                }

            } catch (Exception ex) {
                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred Saving Schedule Options: " + ex);
            }
        }

        /// <summary>
        /// Replaces the task with one that fires once a week, on the weekday of the date in the
        /// value setting, at the time in the time setting.
        /// </summary>
        public static void WeeklyTask () {

            try {
                RemoveTrigger ("Personal Backup Utility");
                using (TaskService ts = new TaskService ()) {
                    TaskDefinition td = ts.NewTask ();
                    td.RegistrationInfo.Description = "Personal Backup Utility (Scheduled Backup Weekly)";
                    WeeklyTrigger wt = new WeeklyTrigger (DaysOfTheWeek.Sunday, 1);
                    DateTime date = Convert.ToDateTime (Properties.Settings.Default.time);
                    wt.StartBoundary = date;
                    date = Convert.ToDateTime (Properties.Settings.Default.value);
                    // Sunday from the constructor is only a starting value; this maps the weekday
                    // name to its flag. For example, a value date that falls on a Wednesday sets
                    // DaysOfWeek to Wednesday alone.
                    switch (date.DayOfWeek.ToString ()) {
                        case "Monday":
                            wt.DaysOfWeek = DaysOfTheWeek.Monday;
                            break;
                        case "Tuesday":
                            wt.DaysOfWeek = DaysOfTheWeek.Tuesday;
                            break;
                        case "Wednesday":
                            wt.DaysOfWeek = DaysOfTheWeek.Wednesday;
                            break;
                        case "Thursday":
                            wt.DaysOfWeek = DaysOfTheWeek.Thursday;
                            break;
                        case "Friday":
                            wt.DaysOfWeek = DaysOfTheWeek.Friday;
                            break;
                        case "Saturday":
                            wt.DaysOfWeek = DaysOfTheWeek.Saturday;
                            break;
                        case "Sunday":
                            wt.DaysOfWeek = DaysOfTheWeek.Sunday;
                            break;
                        default:
                            break;
                    }
                    wt.WeeksInterval = 1;

                    td.Triggers.Add (wt);

                    td.Actions.Add (new ExecAction (System.Windows.Forms.Application.StartupPath + "\\Personal Backup Utility.exe", " -schedule", null));

                    ts.RootFolder.RegisterTaskDefinition (@"Personal Backup Utility", td);
                }

            } catch (Exception ex) {
                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred Saving Schedule Options: " + ex);
            }
        }

        /// <summary>
        /// Replaces the task with one that fires in every month on the day number of the value
        /// date, at the time in the time setting.
        /// </summary>
        public static void MonthlyTask () {
            try {

                RemoveTrigger ("Personal Backup Utility");
                using (TaskService ts = new TaskService ()) {
                    // Create a task definition and set the properties
                    TaskDefinition td = ts.NewTask ();
                    td.RegistrationInfo.Description = "Personal Backup Utility (Scheduled Backup Monthly)";

                    MonthlyTrigger mt = new MonthlyTrigger (1, MonthsOfTheYear.AllMonths);
                    DateTime date = Convert.ToDateTime (Properties.Settings.Default.time);
                    mt.StartBoundary = date;
                    date = Convert.ToDateTime (Properties.Settings.Default.value);
                    // Only the day of the month is taken from value. For example, a value date on
                    // the 15th gives DaysOfMonth {15}, so runs fall on the 15th of each month.
                    mt.DaysOfMonth = new int[] { date.Day };

                    td.Triggers.Add (mt);

                    td.Actions.Add (new ExecAction (System.Windows.Forms.Application.StartupPath + "\\Personal Backup Utility.exe", " -schedule", null));

                    ts.RootFolder.RegisterTaskDefinition (@"Personal Backup Utility", td);
                }
            } catch (Exception ex) {
                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred Saving Schedule Options: " + ex);
            }
        }

        /// <summary>
        /// Deletes the named task from the root folder. Any exception from DeleteTask, including
        /// one for a task that does not exist yet, is discarded, so a first-time schedule still
        /// goes on to registration.
        /// </summary>
        public static void RemoveTrigger (string taskName) {
            using (TaskService ts = new TaskService ()) {
                try {
                    ts.RootFolder.DeleteTask (taskName, true);
                } catch { }
            }
        }
    }
}

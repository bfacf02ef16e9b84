/*
 * Checks the scheduling path from the main form to the saved task. The test turns the schedule on
 * and saves it, then reads the text file the task is written to. After that it turns the schedule
 * off, saves again and expects the file to be gone.
 */
using System;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Xunit;

namespace Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// The saved task is read back as plain text from this per-user file, and the file's
        /// existence shows whether a task is registered.
        /// </summary>
        private static string TaskFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TaskSchedulerStandIn", "Personal Backup Utility.txt");

        public ScheduleTests()
        {
            Harness.NewUser();
        }

        [Theory]
        [InlineData("Daily", "Every 1 day(s)")]
        [InlineData("Weekly", "Every 1 week(s); Days: Wednesday")]
        [InlineData("Monthly", "Months: AllMonths; Days: 16")]
        public void SavingAScheduleRegistersTheTaskAndDisablingItRemovesIt(string recurrence, string trigger)
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                // Setting Validated directly gets past the registration check, which would
                // otherwise reject the save.
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(form, "cbEnable").Checked = true;
                ComboBoxEx recurrences = Harness.Get<ComboBoxEx>(form, "cboRecurrence");
                recurrences.SelectedIndex = recurrences.FindStringExact(recurrence);
                // Adding 16.5 hours to today gives 16:30, which is why the expected start ends in
                // 16:30:00.
                Harness.Get<DateTimeInput>(form, "dtiTime").Value = DateTime.Today.AddHours(16.5);
                Harness.Get<DateTimeInput>(form, "dtiValue").Value = new DateTime(2026, 12, 16);
                Harness.Get<ButtonX>(form, "btnSaveSchedule").PerformClick();

                string task = File.ReadAllText(TaskFile);
                // The start date is today, taken from dtiTime. The Wednesday in the weekly trigger
                // and the 16 in the monthly trigger match the date placed in dtiValue.
                Assert.Contains("Trigger: " + recurrence + "; Start: " + DateTime.Today.ToString("yyyy-MM-dd") + " 16:30:00; " + trigger, task);
                Assert.Contains("Personal Backup Utility.exe; Arguments:  -schedule", task);

                Harness.Get<CheckBoxX>(form, "cbEnable").Checked = false;
                Harness.Get<ButtonX>(form, "btnSaveSchedule").PerformClick();
                Assert.False(File.Exists(TaskFile));
            }
        }
    }
}

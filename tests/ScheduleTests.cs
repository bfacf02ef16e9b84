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
        private static string TaskFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TaskSchedulerStandIn", "Personal Backup Utility.txt");

        public ScheduleTests()
        {
            Harness.NewUser();
        }

        [Fact]
        public void SavingAWeeklyScheduleRegistersTheTaskAndDisablingItRemovesIt()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(form, "cbEnable").Checked = true;
                Harness.Get<ComboBoxEx>(form, "cboRecurrence").SelectedIndex = 1;
                Harness.Get<DateTimeInput>(form, "dtiTime").Value = DateTime.Today.AddHours(16.5);
                Harness.Get<DateTimeInput>(form, "dtiValue").Value = new DateTime(2026, 12, 16);
                Harness.Get<ButtonX>(form, "btnSaveSchedule").PerformClick();

                string task = File.ReadAllText(TaskFile);
                Assert.Contains("Trigger: Weekly; Start: " + DateTime.Today.ToString("yyyy-MM-dd") + " 16:30:00; Every 1 week(s); Days: Wednesday", task);
                Assert.Contains("Personal Backup Utility.exe; Arguments:  -schedule", task);

                Harness.Get<CheckBoxX>(form, "cbEnable").Checked = false;
                Harness.Get<ButtonX>(form, "btnSaveSchedule").PerformClick();
                Assert.False(File.Exists(TaskFile));
            }
        }
    }
}

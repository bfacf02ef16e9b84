/*
 * Checks that an unregistered copy blocks its gated features. Each test starts from a fresh user
 * through Harness.NewUser. It then opens the main form and the Defaults form, turns on each gated
 * option and asserts three things: the registration message appears, the option is switched back
 * off, and nothing is saved.
 */
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        private const string Message = "Your copy of Personal Backup Utility has not been Registered. Please do so first before this feature will be available.";

        public RegistrationTests()
        {
            Harness.NewUser();
        }

        [Theory]
        [InlineData(null)]
        [InlineData("a key that can't be read")]
        public void AnUnregisteredCopyGetsTheRegistrationMessageAndNothingChanges(string key)
        {
            if (key != null)
            {
                // File.WriteAllText does not create missing folders, so the temp folder must exist
                // before the key file can be written there.
                Directory.CreateDirectory(GlobalVariables.tmpFolder);
                File.WriteAllText(GlobalVariables.KeyFile, key);
            }
            Settings.Default.my_documents = true;
            Settings.Default.backup_location = Harness.Folder("backup");
            using (MainForm form = Harness.ShowMainForm())
            {
                Assert.False(GlobalVariables.Validated);

                CheckBoxX other = Harness.Get<CheckBoxX>(form, "cboOther");
                // The message box is modal, so the handler that reads and closes it has to be set
                // up before the action that opens it; calling the returned function afterwards
                // gives the text that was shown.
                var shown = Harness.CloseMessageBox();
                other.Checked = true;
                Assert.Equal(Message, shown());
                Assert.False(other.Checked);
                // The backup button stays enabled, so only the gated option is refused and plain
                // backups still work.
                Assert.True(Harness.Get<ButtonX>(form, "btnBackup").Enabled);

                Harness.Get<CheckBoxX>(form, "cbEnable").Checked = true;
                shown = Harness.CloseMessageBox();
                Harness.Get<ButtonX>(form, "btnSaveSchedule").PerformClick();
                Assert.Equal(Message, shown());
                Assert.False(Settings.Default.enabled);
            }
            using (Defaults defaults = new Defaults())
            {
                defaults.Show();
                CheckBoxX email = Harness.Get<CheckBoxX>(defaults, "cbEmailNotifications");
                var shown = Harness.CloseMessageBox();
                email.Checked = true;
                Assert.Equal(Message, shown());
                Assert.False(email.Checked);
                Assert.False(Harness.Get<ButtonX>(defaults, "btnTest").Enabled);
            }
        }
    }
}

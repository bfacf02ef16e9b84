/*
 * Drives MainForm end to end through Harness. Each test starts from a reset user with its own
 * Documents, Desktop, log and Outlook folders, ticks and saves folders through the form's own
 * controls, then clicks Backup Now or calls the scheduled run. It then checks the copied files,
 * the log, the settings and the window title. Controls and private methods are reached by their
 * field and method names through reflection, so renaming them in MainForm breaks these tests. Any
 * modal window a click opens is answered by an OnModal handler installed before that click. All
 * tests share Settings.Default and run one at a time, as the harness assembly attribute sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

namespace Tests
{
    public class BackupTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets fresh folders, kept apart
        /// under the shared root by the suffix that Harness.Folder adds. Each file holds "content
        /// of " plus its relative path, the text AssertCopied expects.
        /// </summary>
        private readonly string documents = Harness.Folder("docs", "letter.txt", "taxes/2026.txt");
        private readonly string desktop = Harness.Folder("desk", "notes.txt");
        private readonly string backup = Harness.Folder("backup");
        private readonly string log = Harness.Folder("log");
        /// <summary>
        /// On Unix this folder follows XDG_DATA_HOME, which Harness.Init points into the temporary
        /// root. Its last segment, Outlook, names its folder in the backup.
        /// </summary>
        private readonly string outlook = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook");

        public BackupTests()
        {
            // NewUser resets Settings.Default, so it must come before the values set below or it
            // would wipe them.
            Harness.NewUser();
            Settings.Default.first_time_setup = false;
            // Each location is stored with a trailing backslash, the same form SaveSelection types
            // into the backup location box.
            Settings.Default.my_documents_location = documents + "\\";
            Settings.Default.my_desktop_location = desktop + "\\";
            Settings.Default.output_log_location = log + "\\";
            Directory.CreateDirectory(outlook);
            // The content follows the "content of " + name pattern so that AssertCopied can check
            // this copy like the others.
            File.WriteAllText(Path.Combine(outlook, "mail.pst"), "content of mail.pst");
        }

        /// <summary>Ticks Documents and Desktop beside the Outlook files, chooses the backup folder and saves, as the user does.</summary>
        private static void SaveSelection(MainForm form, string backupLocation)
        {
            Harness.Get<CheckBoxX>(form, "cbMyDocuments").Checked = true;
            Harness.Get<CheckBoxX>(form, "cbMyDesktop").Checked = true;
            Harness.Get<TextBoxX>(form, "txtBackupLocation").Text = backupLocation + "\\";
            Harness.Get<ButtonX>(form, "btnSaveFiles").PerformClick();
        }

        private static void BackupNow(MainForm form)
        {
            // The handler is installed before the click: its timer keeps ticking while the
            // progress window runs its modal loop, and closing that window lets the click return.
            // It closes only the progress window, and only once a label reads "Backup Complete.".
            // Returning false leaves every other window, and an unfinished progress window, for a
            // later tick.
            Harness.OnModal(f =>
            {
                if (f is frmProgress && f.Controls.OfType<Label>().Any(l => l.Text == "Backup Complete."))
                {
                    f.Close();
                    return true;
                }
                return false;
            });
            Harness.Get<ButtonX>(form, "btnBackup").PerformClick();
        }

        private void AssertCopied(string source, params string[] files)
        {
            foreach (string file in files)
            {
                // The copy is expected under the backup folder, inside a folder named after the
                // source's last segment. For a source ending docs-1a2b3c and the file
                // taxes/2026.txt, the path is backup/docs-1a2b3c/taxes/2026.txt.
                Assert.Equal("content of " + file, File.ReadAllText(Path.Combine(backup, Path.GetFileName(source), file)));
            }
        }

        [Fact]
        public void BackupNowCopiesTheSavedFoldersWritesTheLogAndUpdatesTheLastBackup()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                ButtonX backupNow = Harness.Get<ButtonX>(form, "btnBackup");
                Harness.Get<TextBoxX>(form, "txtBackupLocation").Text = backup + "\\";
                // Typing a location without saving leaves Backup Now disabled; only the save in
                // SaveSelection enables it.
                Assert.False(backupNow.Enabled);

                SaveSelection(form, backup);
                Assert.True(backupNow.Enabled);
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text == "Saved.");

                // Taken a second early, to give slack in the comparison with last_run below.
                DateTime started = DateTime.Now.AddSeconds(-1);
                BackupNow(form);

                AssertCopied(outlook, "mail.pst");
                AssertCopied(documents, "letter.txt", "taxes/2026.txt");
                AssertCopied(desktop, "notes.txt");
                Assert.Contains("Backup Completed", File.ReadAllText(Path.Combine(log, "log.txt")));
                // NewUser cleared this flag, so false means this backup logged no error.
                Assert.False(AppFunctions.HasErrorsLogged);
                Assert.True(Settings.Default.last_run >= started);
                // last_run is turned into text here by the default DateTime formatting of the
                // current culture.
                Assert.Equal("Personal Backup Utility <Last Backup: " + Settings.Default.last_run + ">", form.Text);
            }
        }

        [Fact]
        public void ARegisteredCopySavesItsOtherFolders()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                // Marks the copy as registered for this test; NewUser left it false.
                GlobalVariables.Validated = true;
                SaveSelection(form, backup);
                ButtonX backupNow = Harness.Get<ButtonX>(form, "btnBackup");
                CheckBoxX other = Harness.Get<CheckBoxX>(form, "cboOther");
                ListBox folders = Harness.Get<ListBox>(form, "lsbOther");
                ButtonX remove = Harness.Get<ButtonX>(form, "btnRemove");
                other.Checked = true;
                Assert.True(Harness.Get<ButtonX>(form, "btnFolder").Enabled && folders.Enabled);
                // Ticking Other enables the folder button and the list, and disables Backup Now
                // while that choice is unsaved.
                Assert.False(backupNow.Enabled);

                // Folders are added to the list directly rather than through the folder dialog.
                // Trace: the list starts as docs, desk, log. Removing index 0 leaves desk, log,
                // and saving enables Backup Now again. Removing index 0 again leaves only log and
                // disables Backup Now until the last save, so only log is stored.
                folders.Items.AddRange(new object[] { documents + "\\", desktop + "\\", log + "\\" });
                folders.SelectedIndex = 0;
                Assert.True(remove.Enabled);
                remove.PerformClick();
                Harness.Get<ButtonX>(form, "btnSaveFiles").PerformClick();
                Assert.True(backupNow.Enabled);
                folders.SelectedIndex = 0;
                remove.PerformClick();
                Assert.False(backupNow.Enabled);
                Harness.Get<ButtonX>(form, "btnSaveFiles").PerformClick();

                Assert.True(Settings.Default.other);
                // other_value is cast to strings so it can be compared in order with the expected
                // list.
                Assert.Equal(new[] { log + "\\" }, Settings.Default.other_value.Cast<string>());
            }
        }

        [Fact]
        public void AMissingFolderIsLoggedAndAlertedByEmailAndTheOthersAreStillCopied()
        {
            // This location names a folder that was never created, so its copy fails while the
            // others go ahead.
            Settings.Default.my_desktop_location = Path.Combine(Harness.Root, "missing") + "\\";
            Settings.Default.email_notification = true;
            Settings.Default.email_server = "127.0.0.1";
            Settings.Default.email_address = "me@example.com";
            // The loopback server is listening before the backup starts and takes the one SMTP
            // session that the error alert opens.
            using (MailServer server = new MailServer())
            using (MainForm form = Harness.ShowMainForm())
            {
                // The port is read from the server, which listens on a free loopback port chosen
                // by the system.
                Settings.Default.email_port = server.Port;
                SaveSelection(form, backup);
                BackupNow(form);

                // Received waits up to ten seconds for the SMTP session to end, so the alert must
                // be sent during the backup or just after it.
                Assert.Contains("Subject: Personal Backup Utility (Backup Completed with Errors) Manual Backup", server.Received());

                AssertCopied(documents, "letter.txt", "taxes/2026.txt");
                Assert.True(AppFunctions.HasErrorsLogged);
                Assert.Contains("-> Error Occurred Backing Up Folder: " + Settings.Default.my_desktop_location, File.ReadAllText(Path.Combine(log, "log.txt")));
            }
        }

        [Fact]
        public void TheScheduledRunBacksUpUnattendedAndSetsTheLastRun()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                SaveSelection(form, backup);
                GlobalVariables.Validated = true;
                DateTime started = DateTime.Now.AddSeconds(-1);

                // runSchedule is private and called by reflection. No modal handler is installed,
                // so this call must finish without a window waiting for an answer; the last check
                // confirms that no progress window is left open.
                Harness.Call(form, "runSchedule");

                AssertCopied(documents, "letter.txt", "taxes/2026.txt");
                AssertCopied(desktop, "notes.txt");
                Assert.True(Settings.Default.last_run >= started);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmProgress);
            }
        }
    }
}

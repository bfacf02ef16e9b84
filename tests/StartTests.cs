/*
 * Covers startup and window behaviour of the main form. Each test first resets to a new user. One
 * test checks that a first start fills in the per-user folder settings and puts the last run in
 * the title. Another reads the About box's labels through a modal-form hook. A third checks that
 * minimizing moves the window to the tray and that a double-click on the icon brings it back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Harness.NewUser();
        }

        [Fact]
        public void FirstStartLoadsThePerUserDefaultFoldersAndShowsTheLastBackup()
        {
            // UpdateSettings set to true makes opening the form load the per-user default folders;
            // each loaded path is expected to end in a backslash.
            Settings.Default.UpdateSettings = true;
            using (MainForm form = Harness.ShowMainForm())
            {
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\", Settings.Default.my_documents_location);
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\", Settings.Default.my_desktop_location);
                Assert.EndsWith("\\Mozilla\\Firefox\\Profiles\\", Settings.Default.firefox_location);
                Assert.Equal(GlobalVariables.tmpFolder + "\\", Settings.Default.output_log_location);
                Assert.Equal("Personal Backup Utility <Last Backup: " + Settings.Default.last_run + ">", form.Text);
            }
        }

        [Fact]
        public void TheAboutButtonShowsTheProductVersionAndCopyright()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                string shown = null;
                // The hook is offered each modal form. Returning false lets forms other than
                // AboutBox pass through untouched. For the About box it joins the label texts with
                // "|" and closes the box, so the click on About returns.
                Harness.OnModal(f =>
                {
                    if (!(f is AboutBox))
                    {
                        return false;
                    }
                    shown = string.Join("|", f.Controls.OfType<Label>().Select(l => l.Text));
                    f.Close();
                    return true;
                });
                Harness.FindButton(form, "About").PerformClick();
                Assert.Equal("Personal Backup Utility|Version 1.0.0.0|Copyright © Personal Backup Utility", shown);
            }
        }

        [Fact]
        public void MinimizingShowsTheTrayIconAndDoubleClickingItRestoresTheWindow()
        {
            using (MainForm form = Harness.ShowMainForm())
            {
                NotifyIcon icon = Harness.Get<NotifyIcon>(form, "notifyIcon");
                form.WindowState = FormWindowState.Minimized;
                // The tray icon is shown while window messages are processed, so messages are
                // pumped until it becomes visible rather than checked at once.
                Harness.Pump(() => icon.Visible);
                Assert.True(icon.Visible);
                Assert.False(form.ShowInTaskbar);

                // Calls the form's handler by name with a left-button double-click; restoring
                // should bring back the taskbar entry and hide the icon.
                Harness.Call(form, "notifyIcon_MouseDoubleClick", icon, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.True(form.ShowInTaskbar);
                Assert.False(icon.Visible);
            }
        }
    }
}

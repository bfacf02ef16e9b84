/*
 * Exercises the Defaults settings window: saving values and reading them back, restoring the
 * default folders, flagging an invalid e-mail address, and sending a test e-mail to Harness's
 * local MailServer. The window is either opened modally from MainForm's Defaults button and filled
 * in by an OnModal handler, or shown directly by ShowDefaults and driven by the test. Fields are
 * reached by their names through reflection. Each message box is answered by a CloseMessageBox
 * handler installed before the click that raises it, and the function that handler returns gives
 * the box's text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

namespace Tests
{
    public class DefaultsTests
    {
        public DefaultsTests()
        {
            // Each test starts from reset settings, no key file and an unregistered copy.
            Harness.NewUser();
        }

        private static Defaults ShowDefaults()
        {
            // The window is shown without a modal loop, so the test can work its controls
            // directly. DoEvents handles the messages queued by Show before any field is read, and
            // the caller owns and disposes the window.
            Defaults defaults = new Defaults();
            defaults.Show();
            Application.DoEvents();
            return defaults;
        }

        [Fact]
        public void SavedValuesComeBackAndLoadDefaultsRestoresTheFolders()
        {
            string documents = Harness.Folder("docs");
            using (MainForm form = Harness.ShowMainForm())
            {
                // This handler is registered before the click, because the click returns only
                // after the modal window it opens is closed. Windows other than Defaults are
                // passed over.
                Harness.OnModal(f =>
                {
                    if (!(f is Defaults))
                    {
                        return false;
                    }
                    Harness.Get<TextBoxX>(f, "txtMyDocuments").Text = documents + "\\";
                    Harness.Get<TextBoxX>(f, "txtHost").Text = "smtp.example.com";
                    Harness.Get<IntegerInput>(f, "txtPort").Value = 2525;
                    Harness.Get<TextBoxX>(f, "txtPassword").Text = "s3cret";
                    Harness.Get<ButtonX>(f, "btnSaveLocations").PerformClick();
                    f.Close();
                    return true;
                });
                // FindButton searches by caption through nested containers; this button is not
                // reached by a field name.
                Harness.FindButton(form, "Defaults").PerformClick();
            }
            Assert.False(Settings.Default.first_time_setup);
            // Saving clears the first-time flag, and the password is not kept in the settings as
            // it was typed.
            Assert.DoesNotContain("s3cret", Settings.Default.email_password);

            // A fresh window must show every saved value, the password coming back as typed.
            using (Defaults defaults = ShowDefaults())
            {
                TextBoxX myDocuments = Harness.Get<TextBoxX>(defaults, "txtMyDocuments");
                Assert.Equal(documents + "\\", myDocuments.Text);
                Assert.Equal("smtp.example.com", Harness.Get<TextBoxX>(defaults, "txtHost").Text);
                Assert.Equal(2525, Harness.Get<IntegerInput>(defaults, "txtPort").Value);
                Assert.Equal("s3cret", Harness.Get<TextBoxX>(defaults, "txtPassword").Text);

                // The handler answers Yes to the confirmation. The last check shows that the reset
                // folders are written to the settings without pressing save.
                var shown = Harness.CloseMessageBox("Yes");
                Harness.Get<ButtonX>(defaults, "btnDefaults").PerformClick();
                Assert.Equal("Are you sure you want to Load the Default Settings?", shown());
                // The default is MyDocuments with a backslash appended; the output log defaults to
                // the program's temporary folder.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\", myDocuments.Text);
                Assert.Equal(GlobalVariables.tmpFolder + "\\", Harness.Get<TextBoxX>(defaults, "txtOutputLog").Text);
                Assert.Equal(myDocuments.Text, Settings.Default.my_documents_location);
            }
        }

        [Fact]
        public void TheValidatorFlagsAnInvalidAddressOnly()
        {
            using (Defaults defaults = ShowDefaults())
            {
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(defaults, "cbEmailNotifications").Checked = true;
                TextBoxX address = Harness.Get<TextBoxX>(defaults, "txtEmailAddress");
                ErrorProvider errors = Harness.Get<ErrorProvider>(defaults, "errorProvider1");

                address.Text = "not an address";
                // ValidateChildren raises Validating on the address box, which sets or clears its
                // error in errorProvider1; an empty string means no error.
                defaults.ValidateChildren();
                Assert.Equal("Please enter a valid e-mail address.", errors.GetError(address));

                address.Text = "me@example.com";
                defaults.ValidateChildren();
                Assert.Equal("", errors.GetError(address));
            }
        }

        [Fact]
        public void TheTestEmailIsDeliveredToTheSavedServerAndAFailureIsShown()
        {
            // No using block here: the server is disposed in the middle of the test so that the
            // second send fails.
            MailServer server = new MailServer();
            using (Defaults defaults = ShowDefaults())
            {
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(defaults, "cbEmailNotifications").Checked = true;
                Harness.Get<TextBoxX>(defaults, "txtHost").Text = "127.0.0.1";
                Harness.Get<IntegerInput>(defaults, "txtPort").Value = server.Port;
                Harness.Get<TextBoxX>(defaults, "txtEmailAddress").Text = "me@example.com";
                Harness.Get<TextBoxX>(defaults, "txtUsername").Text = "me";
                Harness.Get<TextBoxX>(defaults, "txtPassword").Text = "s3cret";
                // The settings are saved before the test message, since the message is expected at
                // the saved server.
                Harness.Get<ButtonX>(defaults, "btnSaveLocations").PerformClick();

                var shown = Harness.CloseMessageBox();
                Harness.Get<ButtonX>(defaults, "btnTest").PerformClick();
                Assert.Equal("The Test Email was sent Successfully!", shown());
                // Received blocks until the session ends, up to ten seconds, and returns every
                // line the client sent, one per line.
                string mail = server.Received();
                Assert.Contains("RCPT TO:<me@example.com>", mail);
                // With AUTH LOGIN the password travels Base64-encoded on its own line, so it is
                // matched in that form.
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("s3cret")), mail);
                Assert.Contains("Subject: Personal Backup Utility (Test Email) Test Message", mail);
                Assert.Contains("text/html", mail);
                Assert.Contains("If you received this email your settings are working correctly:<br><br>", mail);

                // Stopping the listener leaves nothing to take the next connection, so the same
                // click must now show the error box.
                server.Dispose();
                shown = Harness.CloseMessageBox();
                Harness.Get<ButtonX>(defaults, "btnTest").PerformClick();
                Assert.StartsWith("There was an error emailing the test message: ", shown());
            }
        }
    }
}

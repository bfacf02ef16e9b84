/*
 * Edits four folder locations and the email notification options, reading them from
 * Properties.Settings.Default when the form loads and writing them back only when
 * btnSaveLocations_Click runs. The folder buttons and the email checkbox change only the controls,
 * so unsaved edits are lost if the form closes without saving. The password is stored through
 * AppFunctions.ProtectPassword and read back through AppFunctions.UnprotectPassword, so these two
 * calls must stay paired. The test button sends mail to the address already saved in settings, not
 * to the address typed in the textbox.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;
using Personal.Backup.Utility.Classes;

namespace Personal.Backup.Utility
{
    public partial class Defaults : DevComponents.DotNetBar.Metro.MetroForm
    {
        public Defaults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The four folder buttons share this pattern. Each click creates its own dialog, and
        /// cancelling leaves the textbox unchanged. Any exception is shown as a red toast for 5000
        /// ms.
        /// </summary>
        private void btnMyDocuments_Click(object sender, EventArgs e)
        {
            //Select My Documents folder
            try
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    //Full Path of folder selected
                    // A trailing backslash is added to the folder the user picked, so stored paths
                    // end in "\". For example, C:\Users\Me\Documents becomes
                    // C:\Users\Me\Documents\.
                    txtMyDocuments.Text = fb.SelectedPath + "\\";
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        /// <summary>
        /// Same as the My Documents handler, but the chosen path goes to txtMyDesktop with the
        /// trailing backslash.
        /// </summary>
        private void btnMyDesktop_Click(object sender, EventArgs e)
        {
            //Select Desktop folder
            try
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    //Full Path of folder selected
                    txtMyDesktop.Text = fb.SelectedPath + "\\";
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        /// <summary>
        /// Same pattern; the chosen path with its trailing backslash goes to txtFireFox.
        /// </summary>
        private void btnFireFox_Click(object sender, EventArgs e)
        {
            //Select FireFox folder
            try
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    //Full Path of folder selected
                    txtFireFox.Text = fb.SelectedPath + "\\";
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        /// <summary>
        /// Same pattern; the chosen path with its trailing backslash goes to txtOutputLog.
        /// </summary>
        private void btnOutputLog_Click(object sender, EventArgs e)
        {
            //Select Output Log folder
            try
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    //Full Path of folder selected
                    txtOutputLog.Text = fb.SelectedPath + "\\";
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        private void cbEmailNotifications_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box is refused while GlobalVariables.Validated is false. Unchecking is
            // never blocked.
            if(cbEmailNotifications.Checked && !GlobalVariables.Validated)
            {
                MessageBox.Show("Your copy of Personal Backup Utility has not been Registered. Please do so first before this feature will be available.");
                // Setting Checked back to false re-enters this handler with Checked false. That
                // nested call skips the guard and disables the email fields and the test button.
                // The outer call then returns without doing that work again.
                cbEmailNotifications.Checked = false;
                return;
            }
            
            try
            {
                // The chained assignment gives all seven email controls the same Enabled value as
                // the checkbox.
                txtEmailAddress.Enabled =
                cbNotifyError.Enabled =
                cbNotifySuccess.Enabled =
                txtUsername.Enabled =
                txtPassword.Enabled =
                txtPort.Enabled =
                txtHost.Enabled = cbEmailNotifications.Checked;

                //Test button
                btnTest.Enabled = cbEmailNotifications.Checked;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        private void btnDefaults_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the box, leaves the settings untouched.
            if (MessageBox.Show("Are you sure you want to Load the Default Settings?", "Defaults", MessageBoxButtons.YesNo) != DialogResult.Yes)
            { return; }

            // UpdateDefaults runs before populate_form, so the form is refreshed from whatever
            // values UpdateDefaults leaves in the settings.
            AppFunctions.UpdateDefaults(this, "Default Settings Saved.");
            populate_form();
        }

        private void Defaults_Load(object sender, EventArgs e)
        {
            // The controls start with their designer values, and this call replaces them with the
            // stored settings.
            populate_form();
        }

        private void populate_form()
        {
            //Populate Fields
            try
            {
                txtMyDocuments.Text = Properties.Settings.Default.my_documents_location;
                txtMyDesktop.Text = Properties.Settings.Default.my_desktop_location;
                txtFireFox.Text = Properties.Settings.Default.firefox_location;
                txtOutputLog.Text = Properties.Settings.Default.output_log_location;

                // This assignment can run cbEmailNotifications_CheckedChanged. If the stored value
                // is true while GlobalVariables.Validated is false, the registration message
                // appears on load and the box is unchecked again.
                cbEmailNotifications.Checked = Properties.Settings.Default.email_notification;
                txtHost.Text = Properties.Settings.Default.email_server;
                txtUsername.Text = Properties.Settings.Default.email_username;
                // The stored value is the protected form written at save, so it must go through
                // UnprotectPassword before it is displayed.
                txtPassword.Text = AppFunctions.UnprotectPassword(Properties.Settings.Default.email_password);
                // txtPort only accepts 0 to 65535, as set in the designer.
                txtPort.Value = Properties.Settings.Default.email_port;
                cbNotifySuccess.Checked = Properties.Settings.Default.notify_success;
                cbNotifyError.Checked = Properties.Settings.Default.notify_failure;
                txtEmailAddress.Text = Properties.Settings.Default.email_address;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        private void btnSaveLocations_Click(object sender, EventArgs e)
        {
            try
            {
                // Every field is copied into the in-memory settings before Save. If a later step
                // throws, the earlier assignments stay in memory even though nothing was written
                // to disk.
                Properties.Settings.Default.my_documents_location = txtMyDocuments.Text;
                Properties.Settings.Default.my_desktop_location = txtMyDesktop.Text;
                Properties.Settings.Default.firefox_location = txtFireFox.Text;
                Properties.Settings.Default.output_log_location = txtOutputLog.Text;
                Properties.Settings.Default.email_address = txtEmailAddress.Text;

                Properties.Settings.Default.email_notification = cbEmailNotifications.Checked;
                Properties.Settings.Default.email_server = txtHost.Text;
                Properties.Settings.Default.email_username = txtUsername.Text;
                // The password is protected here rather than stored as typed. populate_form
                // reverses this step.
                Properties.Settings.Default.email_password = AppFunctions.ProtectPassword(txtPassword.Text);
                Properties.Settings.Default.email_port = txtPort.Value;
                Properties.Settings.Default.notify_success = cbNotifySuccess.Checked;
                Properties.Settings.Default.notify_failure = cbNotifyError.Checked;

                // Every successful pass through this handler clears the first-time flag, even if
                // no field changed.
                Properties.Settings.Default.first_time_setup = false;

                // Nothing persists until this call. The green toast below appears only if Save
                // returns without throwing.
                Properties.Settings.Default.Save();

                DevComponents.DotNetBar.ToastNotification.Show(this, "Settings Saved.", null, 5000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.BottomRight);

            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // The text "Test Message" is appended to the subject line, giving "Personal Backup
            // Utility (Test Email) Test Message".
            RouteMessage("Test Message");
        }

        private void RouteMessage(string message)
        {
            try
            {
                // The recipient comes from the saved settings, so an address typed but not yet
                // saved is not used.
                string email = Properties.Settings.Default.email_address;
                string subject = "Personal Backup Utility (Test Email) " + message;
                // The body uses <br> tags for its line breaks.
                string body = "If you received this email your settings are working correctly:<br><br>";
                    body += "-------------------------------------------------<br>";
                    body += "Please do not reply to this email address.<br>";
                    body += "Personal Backup Utility";

                string feedback = Mailer.SendEmail(email, subject, body);

                // SendEmail reports its outcome as a string. Only "success", compared without
                // regard to case, counts as sent. Any other string is shown to the user as the
                // error text.
                if (!feedback.Equals("success", StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("There was an error emailing the test message: " + feedback);
                }
                else
                {
                    MessageBox.Show("The Test Email was sent Successfully!");
                }
                
            }
            catch (Exception ex)
            {
                // Exceptions thrown while building or sending the message appear as a toast rather
                // than a message box.
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.BottomRight);
            }
        }
    }
}

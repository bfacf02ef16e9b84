/*
 * Loads the saved backup choices and schedule from application settings into the form's controls,
 * lets the user edit and save them, and starts a backup from the saved settings by filling a
 * BackupSetInfo and passing it to a progress dialog. Two private flags tie the handlers together:
 * loading stops change handlers from marking edits while MainForm_Load fills the controls, and
 * Dirty, once an edit sets it, keeps Backup Now disabled until btnSaveFiles_Click stores the edits
 * and clears it. When started with a "-schedule" argument on a validated copy, the same backup
 * runs unattended and the form closes. Two worker threads started at the end of loading check for
 * updates and check the licence against a database table, and they swallow their own errors.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using AutoUpdaterDotNET;
using Personal.Globals;
using System.Threading;
using System.Data;
using MySql.Data.MySqlClient;

namespace Personal.Backup.Utility
{
    public partial class MainForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Gets/Sets Dirty Boolean, checking if a change has been detected.
        /// </summary>
        private bool Dirty;

        /// <summary>
        /// Gets/Sets the Loading Boolean, checking if the program is loading on start up
        /// </summary>
        bool loading;

        /// <summary>
        /// Opens the application in a visible window.
        /// </summary>
        public MainForm()
        {
            // Controls are created first. The temporary folder is then created if it is missing,
            // so it exists once the form is built; CreateDirectory also creates any missing parent
            // folders in the path.
            InitializeComponent();

            //Checks if a Temporary Directory Exists, if not creates it
            if (!System.IO.Directory.Exists(GlobalVariables.tmpFolder))
            {
                System.IO.Directory.CreateDirectory(GlobalVariables.tmpFolder);
            }
        }

        /// <summary>
        /// Checks if the Windows Form is Minimized, if so, enables the Notification Icon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Only the Minimized state is handled here. Restoring or resizing does nothing, and
            // notifyIcon_MouseDoubleClick is what hides the tray icon again.
            try
            {
                //Hide window only if the form is minimized.

                if (WindowState == FormWindowState.Minimized)
                {
                    notifyIcon.Visible = true;
                    // The balloon stays for 3000 ms. Its title and text are set in MainForm_Load.
                    notifyIcon.ShowBalloonTip(3000);
                    // With the taskbar button removed, the tray icon is the only way back to the
                    // window.
                    ShowInTaskbar = false;
                }
            }
            catch (Exception ex)
            {
                // Most handlers in this form report errors the same way: a toast on the form
                // showing the message, plus a timestamped log line with the full exception.
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        /// <summary>
        /// Checks if the Notification has been double clicked, if so, it will maximize the Windows Form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Reverses MainForm_Resize: the form is shown and restored, its taskbar button
                // returns, and the tray icon is hidden.
                Show();

                //Restore the window.
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;

                notifyIcon.Visible = false;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        /// <summary>
        /// Loads the Default Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // While this is true, the CheckedChanged and TextChanged handlers raised by
            // populate_backup_files do not set Dirty. It is cleared only at the end of this
            // method.
            loading = true;

            // Upgrade copies user settings kept by an earlier build of the application. The flag
            // is then set to false and saved, so later starts skip the copy.
            if (Settings.Default.UpdateSettings)
            {
                Settings.Default.Upgrade();
                Settings.Default.UpdateSettings = false;
                Settings.Default.Save();
            }
            
            CheckLicense.detectKeyFile();
            try
            {
                //If The first time the app has been loaded load default values

                if (Settings.Default.first_time_setup == true)
                {
                    // On first-time setup, defaults are applied through AppFunctions together with
                    // the given message text.
                    AppFunctions.UpdateDefaults(this, "Settings Loaded");
                }

                notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon.BalloonTipText = "The application is now minimized to the system tray. You can access the program by double clicking the icon.";
                notifyIcon.BalloonTipTitle = "Personal Backup Utility";
                notifyIcon.Text = "Personal Backup Utility - Idle";

                // Order matters. populate_backup_files adds the Daily, Weekly and Monthly items
                // before populate_schedule selects one by its text, and checkData then sets the
                // buttons from the loaded state. For example, a saved recurrence of "Weekly"
                // selects index 1, which shows the day picker with the "dddd" format.
                populate_backup_files();
                populate_schedule();
                checkData();

                // The title shows last_run using DateTime's default string form for the current
                // culture.
                Text = "Personal Backup Utility <Last Backup: " + Settings.Default.last_run + ">";

                //Check if its scheduled to run
                if (GlobalVariables.Validated && checkForCommandLine())
                {
                    // Close does not leave this method, so the update and licence threads below
                    // still start and loading is still reset.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Failures while loading use a red toast at the top right for 5000 ms, the same
                // style as the other handlers.
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }

            //Initialize Thread for Update Checking/Submitting Information
            Thread thr = new Thread(CheckForUpdate);
            // Threads are foreground threads by default, so these two can keep the process running
            // until they finish, even after the form closes.
            thr.Start();
            thr = new Thread(SubmitInfo);
            thr.Start();
            
            loading = false;
        }

        /// <summary>
        /// Escapes a value before it is placed inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value is returned as null, and concatenating null into the query gives an
            // empty literal ''. Other values are escaped by MySqlHelper.EscapeString so they can
            // sit between single quotes, for example a'b becomes a\'b.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Checks if the Users Validation is still valid. If so, it updates the last used date.
        /// </summary>
        private void SubmitInfo()
        {
            // Runs on a worker thread, and the outer catch discards every exception. Nothing is
            // checked unless the copy is validated and an internet connection is found.
            try
            {
                if (GlobalVariables.Validated)
                {
                    //Check for Internet Connection
                    if (AppFunctions.CheckForInternetConnection())
                    {
                        // The query looks up the row whose SID and validationID both match the
                        // saved values.
                        DataTable dt = DboFunctions.GetDboResults("SELECT validationID, blocked FROM tbl_activations WHERE SID='" + EscapeSql(GlobalVariables.SavedSID) + "' AND validationID='" + EscapeSql(GlobalVariables.SavedValidationID) + "'");

                        //Check validation ID if it matches to allow use of the product
                        if (dt.Rows.Count > 0 && dt.Rows[0]["validationID"].ToString() == GlobalVariables.SavedValidationID && dt.Rows[0]["blocked"].ToString() != "1")
                        {
                            // NOW() stamps last_used_date with the database server's clock, not
                            // the local time.
                            dt = DboFunctions.GetDboResults("UPDATE tbl_activations SET last_used_date=NOW() WHERE SID='" + EscapeSql(GlobalVariables.SavedSID) + "' AND validationID='" + EscapeSql(GlobalVariables.SavedValidationID) + "'");
                        }
                        else
                        {
                            MessageBox.Show("You are using Illegal Registration Details. Your details have been submitted.");
                            // Deleting the key file and running detection again recomputes the
                            // licence state. File.Delete does not throw when the file is already
                            // gone.
                            System.IO.File.Delete(GlobalVariables.KeyFile);
                            CheckLicense.detectKeyFile();
                        }
                    }
                }
            }
            catch
            {
                //Do nothing
            }
        }

        /// <summary>
        /// Checks if the Application has new update available.
        /// </summary>
        private void CheckForUpdate()
        {
            //Check for Updates
            try
            {
                // Starts the update check against a fixed feed address. Any exception while
                // starting is swallowed, so a failed check shows nothing to the user.
                AutoUpdater.Start("https://www.vendor.example/software/downloads/personalbackuputility/update.xml");
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Returns true at the first argument that exactly equals "-schedule" (case-sensitive, so
        /// "-Schedule" does not match). The form is hidden first, and the backup runs only on a
        /// validated copy. Because runSchedule shows its dialog modally, this returns only after
        /// the backup dialog closes.
        /// </summary>
        private bool checkForCommandLine()
        {
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                switch (arg)
                {
                    case ("-schedule"):
                        this.Visible = false;
                        if (GlobalVariables.Validated)
                        {
                            runSchedule();
                        }
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Follows the same steps as btnBackup_Click, with three differences: the description is
        /// "Scheduled Backup", last_run is saved before the dialog opens rather than after, and the
        /// dialog gets autoclose set. The log is cleared first, so it holds only this run.
        /// </summary>
        private void runSchedule()
        {
            try
            {
                //Information about the backup task
                BackupSetInfo backupSetInfo = new BackupSetInfo();
                backupSetInfo.BackupName = "Backup";
                backupSetInfo.BackupToDirectory = Settings.Default.backup_location;
                backupSetInfo.BackupDescription = "Scheduled Backup";

                LogWriter.clearLog();
                LogWriter.LogWrite(DateTime.Now + "-> Backup Started");
                LogWriter.LogWrite(DateTime.Now + "-> [Backup Name: [" + backupSetInfo.BackupName + "] Backup Location: [" + backupSetInfo.BackupToDirectory + "] Backup Type: [" + backupSetInfo.BackupDescription + "]");
                // Outlook processes are ended before the PST location is looked up. getPstLocation
                // returns a BackupSetInfo that replaces the local one, so every folder added below
                // goes into the returned object.
                if (Settings.Default.pst_file)
                {
                    //Kill Application
                    KillApp("Outlook");
                    backupSetInfo = AppFunctions.getPstLocation(backupSetInfo);
                }

                if (Settings.Default.my_documents)
                {
                    // Sources are added in a fixed order: PST, Documents, Desktop, Firefox, then
                    // the Other folders in their saved order.
                    backupSetInfo.BackupDirectories.Add(Settings.Default.my_documents_location);
                }

                if (Settings.Default.my_desktop)
                {
                    backupSetInfo.BackupDirectories.Add(Settings.Default.my_desktop_location);
                }

                if (Settings.Default.firefox)
                {
                    // Firefox is ended before its folder is added, in the same way as Outlook
                    // above.
                    KillApp("Firefox");
                    backupSetInfo.BackupDirectories.Add(Settings.Default.firefox_location);
                }

                if (Settings.Default.other)
                {
                    System.Collections.Specialized.StringCollection other_location = Settings.Default.other_value;
                    // other_value is null when Other was saved unticked, so the check skips the
                    // loop rather than failing on it.
                    if (other_location != null)
                    {
                        foreach (String folder in other_location)
                        {
                            backupSetInfo.BackupDirectories.Add(folder);
                        }
                    }
                }

                // last_run is saved before the copy starts, so it holds the start time and stays
                // stored even if the dialog later throws.
                Settings.Default.last_run = DateTime.Now;
                Settings.Default.Save();
                frmProgress f = new frmProgress(backupSetInfo);
                f.autoclose = true;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred During the Backup Process: " + ex);
                // HasErrorsLogged is set so the error state can be seen outside this form.
                AppFunctions.HasErrorsLogged = true;
            }
        }

        /// <summary>
        /// Checks the loaded data to ensure there is data to enable buttons.
        /// </summary>
        void checkData()
        {
            //Enable Backup Now Button if everything is correctly configured
            btnBackup.Enabled = (cbPst.Checked || cbMyDocuments.Checked || cbMyDesktop.Checked || cbFireFox.Checked || (cboOther.Checked && lsbOther.Items.Count > 0)) && txtBackupLocation.Text.Length > 0 && Dirty == false;
            //Enable Save Files Button if data has been selected
            btnSaveFiles.Enabled = (cboOther.Checked && lsbOther.Items.Count > 0) || (!cboOther.Checked);
        }

        /// <summary>
        /// Copies the four schedule settings into their controls. Setting cbEnable and
        /// cboRecurrence raises their change handlers, which enable the inputs and show or hide the
        /// day picker.
        /// </summary>
        void populate_schedule()
        {
            try
            {
                cbEnable.Checked = Settings.Default.enabled;

                // FindStringExact returns -1 when the saved text matches no item, for example
                // after a disabled schedule stored null, and that leaves the combo with no
                // selection.
                cboRecurrence.SelectedIndex = cboRecurrence.FindStringExact(Settings.Default.recurrence);

                dtiTime.Text = Settings.Default.time;

                // Only "" falls back to the current time. A null value passes the test, and
                // Convert.ToDateTime(null) gives DateTime.MinValue. The text is parsed with the
                // current culture, matching the DateTime.ToString used in btnSaveSchedule_Click.
                dtiValue.Value = (Settings.Default.value != "") ? Convert.ToDateTime(Settings.Default.value) : DateTime.Now;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        /// <summary>
        /// This is called again after every save, so the guard adds the three recurrence items only
        /// once and the folder list is cleared before it is refilled from the saved settings.
        /// </summary>
        void populate_backup_files()
        {
            try
            {
                if (cboRecurrence.Items.Count == 0)
                {
                    cboRecurrence.Items.Add(new Item("Daily", 1));
                    cboRecurrence.Items.Add(new Item("Weekly", 2));
                    cboRecurrence.Items.Add(new Item("Monthly", 3));
                }
                lsbOther.Items.Clear();

                cbPst.Checked = Settings.Default.pst_file;
                cbMyDocuments.Checked = Settings.Default.my_documents;
                cbMyDesktop.Checked = Settings.Default.my_desktop;
                cbFireFox.Checked = Settings.Default.firefox;
                // Setting this raises cboOther_CheckedChanged. On an unvalidated copy a saved true
                // is reset to false there, after a message.
                cboOther.Checked = Settings.Default.other;

                // Setting the text raises txtBackupLocation_TextChanged, which marks Dirty only
                // when loading is false.
                txtBackupLocation.Text = Settings.Default.backup_location;
                System.Collections.Specialized.StringCollection other_location = Settings.Default.other_value;
                if (other_location != null)
                {
                    foreach (String folder in other_location)
                    {
                        lsbOther.Items.Add(folder);
                    }
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        /// <summary>
        /// The selected Item's Name chooses the layout. Daily hides the day picker. Weekly shows it
        /// as a weekday name ("dddd", e.g. Monday). Monthly shows a full date ("dd/MM/yyyy", e.g.
        /// 15/03/2024).
        /// </summary>
        private void cboRecurrence_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Item item;

                item = (Item)cboRecurrence.SelectedItem;

                switch (item.Name)
                {
                    case "Daily":
                        toggleValue(false);
                        break;
                    case "Weekly":
                        toggleValue(true);
                        lblDay.Text = "Day";
                        dtiValue.CustomFormat = "dddd";
                        break;
                    case "Monthly":
                        toggleValue(true);
                        lblDay.Text = "Date";
                        dtiValue.CustomFormat = "dd/MM/yyyy";
                        break;
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        private void toggleValue(bool visible)
        {
            try
            {
                // The label and the picker always share one visibility value.
                dtiValue.Visible = lblDay.Visible = visible;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        private void cbEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Only the three schedule inputs follow the tick. The save button stays available, so
            // an unticked schedule can still be saved to remove it.
            dtiTime.Enabled = dtiValue.Enabled = cboRecurrence.Enabled = cbEnable.Checked;
        }

        private void cboOther_CheckedChanged(object sender, EventArgs e)
        {
            // On an unvalidated copy the tick is undone. That reset raises this handler again with
            // Checked false, which runs the normal path, and the first call then returns here.
            if (cboOther.Checked && !GlobalVariables.Validated)
            {
                MessageBox.Show("Your copy of Personal Backup Utility has not been Registered. Please do so first before this feature will be available.");
                cboOther.Checked = false;
                return;
            }
            //Enable Folder Add Button if Checkbox has been checked.
            try
            {
                // Adding folders and editing the list are possible only while Other is ticked.
                btnFolder.Enabled = lsbOther.Enabled = cboOther.Checked;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
            //Ticking or unticking Other changes what Backup Now copies, unless it only goes back to the saved value
            if (!loading && cboOther.Checked != Settings.Default.other)
            {
                Dirty = true;
            }
            checkDirty();
        }

        /// <summary>
        /// Each chosen path gets a trailing backslash, for example C:\Data becomes C:\Data\. The
        /// same folder can be added twice, and cancelling the dialog changes nothing.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    //Add Folder Location
                    lsbOther.Items.Add(dlg.SelectedPath + "\\");
                    Dirty = true;
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Selecting Folder for Backup: " + ex);
            }
            checkDirty();
        }

        private void lsbOther_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Enable Remove Button if something has been selected
                btnRemove.Enabled = lsbOther.SelectedIndex > -1;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            //Removes the selected location in the list box
            try
            {
                // Items are removed from the last selected index down to the first, so earlier
                // indices do not shift. For example, with indices 1 and 3 selected, index 3 is
                // removed first, then 1.
                for (int i = lsbOther.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    lsbOther.Items.RemoveAt(lsbOther.SelectedIndices[i]);
                }
                // Dirty is set even when nothing was selected.
                Dirty = true;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
            checkDirty();
        }

        private void MainForm_HelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                AboutBox ab = new AboutBox();
                ab.ShowDialog();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        /// <summary>
        /// Stores every backup source and the location in the settings. The folder list is stored
        /// only while Other is ticked; otherwise other_value is set to null, which the readers of
        /// other_value check for. The controls are then reloaded from what was saved.
        /// </summary>
        private void btnSaveFiles_Click(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.pst_file = cbPst.Checked;

                Settings.Default.my_documents = cbMyDocuments.Checked;

                Settings.Default.my_desktop = cbMyDesktop.Checked;

                Settings.Default.firefox = cbFireFox.Checked;

                Settings.Default.other = cboOther.Checked;
                if (cboOther.Checked)
                {
                    var stringCollection = new System.Collections.Specialized.StringCollection();
                    foreach (String ListBoxItem in lsbOther.Items)
                    {
                        stringCollection.Add(ListBoxItem);
                    }
                    Settings.Default.other_value = stringCollection;
                }
                else
                {
                    Settings.Default.other_value = null;
                }

                Settings.Default.backup_location = txtBackupLocation.Text;

                Settings.Default.Save();

                populate_backup_files();
                DevComponents.DotNetBar.ToastNotification.Show(this, "Saved.", null, 5000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.TopRight);
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Saving Backup Options: " + ex);
            }

            // Dirty is cleared after populate_backup_files, so change events raised while the
            // controls are refilled cannot leave it set. checkData then re-enables Backup Now when
            // the saved state allows it.
            Dirty = false;
            checkData();
        }

        /// <summary>
        /// An unvalidated copy stops at the message. When enabled, the combo text (an Item Name),
        /// the time text and the date are saved, the controls are reloaded, and the task matching
        /// the saved recurrence is created. An empty recurrence matches no case, so no task is
        /// created. When disabled, the three values are cleared and the trigger named "Personal
        /// Backup Utility" is removed.
        /// </summary>
        private void btnSaveSchedule_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.Validated)
            {
                MessageBox.Show("Your copy of Personal Backup Utility has not been Registered. Please do so first before this feature will be available.");
                return;
            }
            try
            {
                Settings.Default.enabled = cbEnable.Checked;

                if (cbEnable.Checked)
                {
                    Settings.Default.recurrence = cboRecurrence.Text;

                    Settings.Default.time = dtiTime.Text;

                    // DateTime.ToString uses the current culture. populate_schedule reads it back
                    // with Convert.ToDateTime under the same culture.
                    Settings.Default.value = dtiValue.Value.ToString();

                    Settings.Default.Save();

                    //Update Scheduler
                    populate_schedule();
                    switch (Settings.Default.recurrence)
                    {
                        case "Daily":
                            TaskScheduler.DailyTask();
                            break;
                        case "Weekly":
                            TaskScheduler.WeeklyTask();
                            break;
                        case "Monthly":
                            TaskScheduler.MonthlyTask();
                            break;
                    }
                }
                else
                {
                    Settings.Default.recurrence = null;

                    Settings.Default.time = null;

                    Settings.Default.value = null;

                    Settings.Default.Save();

                    TaskScheduler.RemoveTrigger("Personal Backup Utility");
                }

                DevComponents.DotNetBar.ToastNotification.Show(this, "Saved.", null, 5000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.TopRight);
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Saving Schedule Options: " + ex);
            }
        }

        /// <summary>
        /// The backup set comes from the saved settings, not from the controls, which is why
        /// checkData disables this button while Dirty is true. The log is cleared and written
        /// before the try block.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            //Information about the backup task
            BackupSetInfo backupSetInfo = new BackupSetInfo();
            backupSetInfo.BackupName = "Backup";
            backupSetInfo.BackupToDirectory = Settings.Default.backup_location;
            backupSetInfo.BackupDescription = "Manual Backup";

            LogWriter.clearLog();
            LogWriter.LogWrite(DateTime.Now + "-> Backup Started");
            LogWriter.LogWrite(DateTime.Now + "-> [Backup Name: [" + backupSetInfo.BackupName + "] Backup Location: [" + backupSetInfo.BackupToDirectory + "] Backup Type: [" + backupSetInfo.BackupDescription + "]");

            try
            {
                if (Settings.Default.pst_file)
                {
                    //Kill Application
                    KillApp("Outlook");
                    backupSetInfo = AppFunctions.getPstLocation(backupSetInfo);
                }

                if (Settings.Default.my_documents)
                {
                    backupSetInfo.BackupDirectories.Add(Settings.Default.my_documents_location);
                }

                if (Settings.Default.my_desktop)
                {
                    backupSetInfo.BackupDirectories.Add(Settings.Default.my_desktop_location);
                }

                if (Settings.Default.firefox)
                {
                    KillApp("Firefox");
                    backupSetInfo.BackupDirectories.Add(Settings.Default.firefox_location);
                }

                if (Settings.Default.other)
                {
                    System.Collections.Specialized.StringCollection other_location = Settings.Default.other_value;
                    if (other_location != null)
                    {
                        foreach (String folder in other_location)
                        {
                            backupSetInfo.BackupDirectories.Add(folder);
                        }
                    }
                }

                frmProgress f = new frmProgress(backupSetInfo);
                // ShowDialog blocks until the progress dialog closes, so last_run below is written
                // after the backup finishes.
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred During the Backup Process: " + ex);
                AppFunctions.HasErrorsLogged = true;
            }

            // last_run is stored and shown in the title even when the try block ended in an
            // exception.
            Settings.Default.last_run = DateTime.Now;
            Settings.Default.Save();

            Text = "Personal Backup Utility <Last Backup: " + Settings.Default.last_run + ">";

        }

        /// <summary>
        /// GetProcessesByName takes the name without ".exe" and returns every matching process.
        /// Each one is ended with Kill, with no prompt to save. An exception on one process stops
        /// the loop for the rest, and it is logged with the process name.
        /// </summary>
        private void KillApp(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                foreach (Process process in processes)
                {
                    process.Kill();
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred While Trying to exit application: " + processName + " " + ex);
                AppFunctions.HasErrorsLogged = true;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A trailing backslash is appended, as in btnFolder_Click. Setting Text raises
                    // txtBackupLocation_TextChanged, which marks Dirty.
                    txtBackupLocation.Text = dlg.SelectedPath + "\\";
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.TopRight);
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred: " + ex);
            }
            // checkDirty forwards to checkData, so the button state is evaluated twice here, with
            // the same result.
            checkData();
            checkDirty();
        }

        private void MainForm_SettingsButtonClick(object sender, EventArgs e)
        {
            try
            {
                Defaults d = new Defaults();
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures here are only logged; no toast is shown.
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Opening Defaults Form: " + ex);
            }
        }

        private void cbPst_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike cboOther_CheckedChanged, any change after loading marks Dirty, even ticking a
            // box back to its saved value.
            if (!loading)
            {
                Dirty = true;
            }
            checkDirty();
        }
        
        private void cbMyDocuments_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                Dirty = true;
            }
            checkDirty();
        }

        private void cbMyDesktop_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                Dirty = true;
            }
            checkDirty();
        }

        private void cbFireFox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                Dirty = true;
            }
            checkDirty();
        }

        private void txtBackupLocation_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in the location box marks Dirty once loading is over.
            if (!loading)
            {
                Dirty = true;
            }
            checkDirty();
        }

        /// <summary>
        /// Only forwards to checkData, which reads Dirty. Backup Now is enabled only when a source
        /// is ticked (Other counts only with at least one folder listed), the location is not empty
        /// and Dirty is false. Save Files is enabled unless Other is ticked with an empty list. For
        /// example, Other ticked alone with no folders disables both buttons.
        /// </summary>
        private void checkDirty()
        {
            checkData();
        }

        /// <summary>
        /// An entry of the recurrence list.
        /// </summary>
        private class Item
        {
            /// <summary>
            /// Name is the text shown in the recurrence combo. It is matched by FindStringExact,
            /// switched on by the change handler, and saved as the recurrence text.
            /// </summary>
            public string Name;
            public int Value;

            public Item(string name, int value)
            {
                Name = name;
                Value = value;
            }

            /// <summary>
            /// Item has no Text member, so the combo's display falls back to this string.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}

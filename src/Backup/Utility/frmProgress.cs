/*
 * Copies a backup set on a background worker once the window is shown, and reports progress back
 * to the window. The worker first counts every file under all source folders to size the progress
 * bar. It then copies each folder recursively, logging each failed file or folder and setting the
 * shared error flag. On completion the window logs the outcome, may send a notification mail
 * chosen by that flag, then closes or shows a finished message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;

namespace Personal.Backup.Utility
{
    /// <summary>
    /// Copies the folders of a backup set into its backup folder, each under a folder named after it, and shows
    /// how far it is.
    /// </summary>
    public partial class frmProgress : Form
    {
        /// <summary>
        /// Closes the window by itself once the backup is done (scheduled runs).
        /// </summary>
        public bool autoclose;

        private readonly BackupSetInfo backupSetInfo;
        /// <summary>
        /// Sum of files under all source folders, counted before copying starts; a folder that
        /// cannot be read adds nothing.
        /// </summary>
        private int totalFiles;
        /// <summary>
        /// Counts failed copies too, so the bar still moves past errors.
        /// </summary>
        private int copiedFiles;

        public frmProgress(BackupSetInfo backupSetInfo)
        {
            InitializeComponent();
            this.backupSetInfo = backupSetInfo;
        }

        private void frmProgress_Shown(object sender, EventArgs e)
        {
            // Started from Shown so the window is visible first; the worker raises progress and
            // completion on this UI thread.
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string folder in backupSetInfo.BackupDirectories)
            {
                try
                {
                    // A missing or unreadable folder throws here and is only skipped; the copy
                    // loop below logs its error.
                    totalFiles += new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories).Length;
                }
                catch
                {
                    //Reported when the folder is copied
                }
            }

            foreach (string folder in backupSetInfo.BackupDirectories)
            {
                try
                {
                    // For example "D:\Data\Outlook\" is trimmed to "D:\Data\Outlook", and the text
                    // after the last separator, "Outlook", names its target folder. Two sources
                    // with the same last name share one target folder.
                    string name = folder.TrimEnd('\\', '/');
                    name = name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                    CopyFolder(new DirectoryInfo(folder), Path.Combine(backupSetInfo.BackupToDirectory, name));
                }
                catch (Exception ex)
                {
                    LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Backing Up Folder: " + folder + " " + ex);
                    AppFunctions.HasErrorsLogged = true;
                }
            }
        }

        private void CopyFolder(DirectoryInfo source, string target)
        {
            // An unreadable folder throws here, before its target is created. A throw inside a
            // subfolder reaches DoWork's catch and ends that whole top-level folder.
            FileInfo[] files = source.GetFiles();
            Directory.CreateDirectory(target);
            foreach (FileInfo file in files)
            {
                // With 37 of 150 files done this gives 37*100/150 = 24 by integer division. Max
                // avoids dividing by zero, and Min caps the value at 100 if files appeared after
                // counting.
                backgroundWorker.ReportProgress(Math.Min(100, copiedFiles * 100 / Math.Max(1, totalFiles)), file.FullName);
                try
                {
                    file.CopyTo(Path.Combine(target, file.Name), true);
                }
                catch (Exception ex)
                {
                    LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Copying File: " + file.FullName + " " + ex);
                    AppFunctions.HasErrorsLogged = true;
                }
                copiedFiles++;
            }
            foreach (DirectoryInfo folder in source.GetDirectories())
            {
                CopyFolder(folder, Path.Combine(target, folder.Name));
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            lblStatus.Text = "Copying " + e.UserState;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Value = 100;
            LogWriter.LogWrite(DateTime.Now + "-> Backup Completed" + (AppFunctions.HasErrorsLogged ? " with Errors" : ""));

            // Sends only when notifications are on and the matching preference is set:
            // notify_failure if errors were logged, otherwise notify_success.
            if (Settings.Default.email_notification && (AppFunctions.HasErrorsLogged ? Settings.Default.notify_failure : Settings.Default.notify_success))
            {
                string result = AppFunctions.HasErrorsLogged ? "Completed with Errors" : "Completed Successfully";
                string body = "Your " + backupSetInfo.BackupDescription + " to " + backupSetInfo.BackupToDirectory + " " + result.ToLower() + ".<br><br>";
                body += "-------------------------------------------------<br>";
                body += "Please do not reply to this email address.<br>";
                body += "Personal Backup Utility";

                // SendEmail returns error text instead of throwing, so a failed alert is only
                // logged and closing still goes ahead.
                string feedback = Mailer.SendEmail(Settings.Default.email_address, "Personal Backup Utility (Backup " + result + ") " + backupSetInfo.BackupDescription, body);
                if (!feedback.Equals("success", StringComparison.OrdinalIgnoreCase))
                {
                    LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Sending the E-mail Alert: " + feedback);
                }
            }

            // Scheduled runs close on their own; otherwise the window stays open showing that the
            // backup is done.
            if (autoclose)
            {
                Close();
            }
            else
            {
                lblStatus.Text = "Backup Complete.";
            }
        }
    }
}

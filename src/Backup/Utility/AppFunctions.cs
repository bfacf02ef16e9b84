using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;

namespace Personal.Backup.Utility
{
    public class AppFunctions
    {
        /// <summary>
        /// Set when an error has been written to the log during a backup.
        /// </summary>
        public static bool HasErrorsLogged;

        /// <summary>
        /// Adds those of this user's Outlook data folders that exist to the backup.
        /// </summary>
        public static BackupSetInfo getPstLocation(BackupSetInfo backupSetInfo)
        {
            string[] folders =
            {
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Outlook\\",
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Outlook Files\\"
            };
            foreach (string folder in folders)
            {
                if (Directory.Exists(folder))
                {
                    backupSetInfo.BackupDirectories.Add(folder);
                }
            }
            return backupSetInfo;
        }

        /// <summary>
        /// Sets the Documents, Desktop, Firefox and log folders to this user's defaults and saves them.
        /// </summary>
        public static void UpdateDefaults(Control form, string message)
        {
            Settings.Default.my_documents_location = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\";
            Settings.Default.my_desktop_location = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            Settings.Default.firefox_location = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Mozilla\\Firefox\\Profiles\\";
            Settings.Default.output_log_location = GlobalVariables.tmpFolder + "\\";
            Settings.Default.Save();

            DevComponents.DotNetBar.ToastNotification.Show(form, message, null, 5000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.TopRight);
        }

        /// <summary>
        /// The registration secrets stay encrypted: this build decodes none of them.
        /// </summary>
        public static string Decrypt(string value)
        {
            throw new NotSupportedException("Decrypting registration data is not supported in this build.");
        }

        /// <summary>
        /// The mail password in the form it is saved in: encrypted for this user (DPAPI), as Base64.
        /// </summary>
        public static string ProtectPassword(string password)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// The mail password from its saved form. A value saved before passwords were encrypted is returned as it is.
        /// </summary>
        public static string UnprotectPassword(string saved)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return saved;
            }
        }

        public static bool CheckForInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}

using System;
using System.Net;
using System.Net.Mail;
using Personal.Backup.Utility.Properties;

namespace Personal.Backup.Utility
{
    public class Mailer
    {
        /// <summary>
        /// Sends an HTML message from the saved address through the saved server. Returns "success", or the
        /// error's message when sending fails.
        /// </summary>
        public static string SendEmail(string to, string subject, string body)
        {
            try
            {
                using (MailMessage mail = new MailMessage(Settings.Default.email_address, to, subject, body) { IsBodyHtml = true })
                using (SmtpClient client = new SmtpClient(Settings.Default.email_server, Settings.Default.email_port))
                {
                    client.Credentials = new NetworkCredential(Settings.Default.email_username, AppFunctions.UnprotectPassword(Settings.Default.email_password));
                    client.Send(mail);
                }
                return "success";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}

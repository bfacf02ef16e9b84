/*
 * Appends timestamped entries to a log.txt file in the folder named by the output_log_location
 * setting, and can reset that file to empty. LogWrite opens the file for appending and passes the
 * writer to Log, which formats one entry. clearLog recreates the file empty. Failures while
 * formatting or clearing are routed back through LogWrite, which discards its own failures.
 */
using System;
using System.IO;

namespace Personal.Backup.Utility {

    public class LogWriter {

        static string m_logFolder = string.Empty;
        public static void LogWrite (string logMessage) {
            m_logFolder = Properties.Settings.Default.output_log_location;
            try {
                // File.AppendText creates log.txt if it is absent, and the using block closes the
                // file after each entry, so every call reopens it.
                using (StreamWriter w = File.AppendText (m_logFolder + "\\log.txt")) {
                    LogWriter.Log (logMessage, w);

                }
            } catch (Exception) {
                // The log itself cannot be written; there is nowhere left to report this.
            }
        }

        public static void Log (string logMessage, TextWriter txtWriter) {
            try {
                txtWriter.Write ("\r\nLog Entry : ");
                txtWriter.WriteLine ("{0} {1}", DateTime.Now.ToLongTimeString (),
                    DateTime.Now.ToLongDateString ());
                txtWriter.WriteLine ("  :");
                txtWriter.WriteLine ("  :{0}", logMessage);
                txtWriter.WriteLine ("-------------------------------");
            } catch (Exception ex) {
                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred: " + ex);
            }
        }

        public static void clearLog () {

            m_logFolder = Properties.Settings.Default.output_log_location;
            try {
                using (FileStream w = File.Create (m_logFolder + "\\log.txt")) {
                }
            } catch (Exception ex) {
                LogWriter.LogWrite (DateTime.Now + "-> Error Occurred: " + ex);
            }
        }
    }
}

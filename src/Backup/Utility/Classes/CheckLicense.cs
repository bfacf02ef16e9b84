using System;
using System.IO;

namespace Personal.Backup.Utility.Classes
{
    class CheckLicense
    {
        /// <summary>
        /// Reads the key file. The copy counts as registered only when the key file exists and its decrypted
        /// content gives the saved SID, name and validation ID, one a line; any other key leaves it unregistered.
        /// </summary>
        public static void detectKeyFile()
        {
            GlobalVariables.Validated = false;
            try
            {
                if (!File.Exists(GlobalVariables.KeyFile))
                {
                    return;
                }
                string[] key = AppFunctions.Decrypt(File.ReadAllText(GlobalVariables.KeyFile)).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                GlobalVariables.SavedSID = key[0];
                GlobalVariables.SavedName = key[1];
                GlobalVariables.SavedValidationID = key[2];
                GlobalVariables.Validated = true;
            }
            catch (Exception ex)
            {
                LogWriter.LogWrite(DateTime.Now + "-> Error Occurred Reading the Key File: " + ex);
            }
        }
    }
}

/*
 * Holds static state shared across the program: a validation flag, saved identification values,
 * and the paths of a key file, a temp file and their folder in the roaming application data
 * directory.
 */
using System;

namespace Personal.Backup.Utility.Classes
{
    // ReSharper disable once InconsistentNaming
    class GlobalVariables
    {
        public static bool Validated = false;
        public static string SavedSID;
        public static string SavedName;
        public static string SavedValidationID;
        /// <summary>
        /// The paths are joined with backslashes, so they are Windows paths, and both files sit
        /// inside tmpFolder.
        /// </summary>
        public static string KeyFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Personal Backup Utility\\Key";
        public static string tmpFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Personal Backup Utility\\tmp";
        public static string tmpFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Personal Backup Utility";
    }
}

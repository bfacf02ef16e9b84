using System.Collections.Generic;

namespace Personal.Backup.Utility.Classes
{
    /// <summary>
    /// Information about a backup task: its name, where it goes, what kind it is and the folders it copies.
    /// </summary>
    public class BackupSetInfo
    {
        public string BackupName { get; set; }
        public string BackupToDirectory { get; set; }
        public string BackupDescription { get; set; }
        public List<string> BackupDirectories { get; } = new List<string>();
    }
}

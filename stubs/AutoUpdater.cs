// Stand-in for AutoUpdater.NET (not served here): AutoUpdater.Start(url) reads the update XML,
// compares its version with the running program's and offers the newer one.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        /// <summary>
        /// Downloads the XML at url (an item with a version and a url); failures are thrown to the caller.
        /// </summary>
        public static void Start(string url)
        {
            XmlDocument document = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                document.LoadXml(client.DownloadString(url));
            }
            Version latest = new Version(document.SelectSingleNode("//item/version").InnerText.Trim());
            string downloadUrl = document.SelectSingleNode("//item/url").InnerText.Trim();
            Version installed = Assembly.GetEntryAssembly().GetName().Version;
            if (latest > installed &&
                MessageBox.Show("Version " + latest + " is available. You are using version " + installed + ". Do you want to download it now?",
                    "Update Available", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Process.Start(downloadUrl);
            }
        }
    }
}

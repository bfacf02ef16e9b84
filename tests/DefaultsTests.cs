using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

namespace Tests
{
    public class DefaultsTests
    {
        public DefaultsTests()
        {
            Harness.NewUser();
        }

        private static Defaults ShowDefaults()
        {
            Defaults defaults = new Defaults();
            defaults.Show();
            Application.DoEvents();
            return defaults;
        }

        [Fact]
        public void SavedValuesComeBackAndLoadDefaultsRestoresTheFolders()
        {
            string documents = Harness.Folder("docs");
            using (Defaults defaults = ShowDefaults())
            {
                Harness.Get<TextBoxX>(defaults, "txtMyDocuments").Text = documents + "\\";
                Harness.Get<TextBoxX>(defaults, "txtHost").Text = "smtp.example.com";
                Harness.Get<IntegerInput>(defaults, "txtPort").Value = 2525;
                Harness.Get<ButtonX>(defaults, "btnSaveLocations").PerformClick();
            }
            Assert.False(Settings.Default.first_time_setup);

            using (Defaults defaults = ShowDefaults())
            {
                TextBoxX myDocuments = Harness.Get<TextBoxX>(defaults, "txtMyDocuments");
                Assert.Equal(documents + "\\", myDocuments.Text);
                Assert.Equal("smtp.example.com", Harness.Get<TextBoxX>(defaults, "txtHost").Text);
                Assert.Equal(2525, Harness.Get<IntegerInput>(defaults, "txtPort").Value);

                var shown = Harness.CloseMessageBox("Yes");
                Harness.Get<ButtonX>(defaults, "btnDefaults").PerformClick();
                Assert.Equal("Are you sure you want to Load the Default Settings?", shown());
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\", myDocuments.Text);
                Assert.Equal(GlobalVariables.tmpFolder + "\\", Harness.Get<TextBoxX>(defaults, "txtOutputLog").Text);
                Assert.Equal(myDocuments.Text, Settings.Default.my_documents_location);
            }
        }

        [Fact]
        public void TheValidatorFlagsAnInvalidAddressOnly()
        {
            using (Defaults defaults = ShowDefaults())
            {
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(defaults, "cbEmailNotifications").Checked = true;
                TextBoxX address = Harness.Get<TextBoxX>(defaults, "txtEmailAddress");
                ErrorProvider errors = Harness.Get<ErrorProvider>(defaults, "errorProvider1");

                address.Text = "not an address";
                defaults.ValidateChildren();
                Assert.Equal("Please enter a valid e-mail address.", errors.GetError(address));

                address.Text = "me@example.com";
                defaults.ValidateChildren();
                Assert.Equal("", errors.GetError(address));
            }
        }

        /// <summary>Answers one SMTP session on the listener and returns what the client sent.</summary>
        private static string ReceiveMail(TcpListener listener)
        {
            List<string> received = new List<string>();
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 localhost ready");
                bool data = false;
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    received.Add(line);
                    if (data)
                    {
                        if (line == ".")
                        {
                            data = false;
                            writer.WriteLine("250 queued");
                        }
                        continue;
                    }
                    string command = line.Split(' ')[0].ToUpperInvariant();
                    writer.WriteLine(command == "DATA" ? "354 go ahead" : command == "QUIT" ? "221 bye" : "250 ok");
                    data = command == "DATA";
                    if (command == "QUIT")
                    {
                        break;
                    }
                }
            }
            return string.Join("\n", received);
        }

        [Fact]
        public void TheTestEmailIsDeliveredToTheSavedServerAndAFailureIsShown()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string mail = null;
            Thread server = new Thread(() => mail = ReceiveMail(listener));
            server.Start();

            using (Defaults defaults = ShowDefaults())
            {
                GlobalVariables.Validated = true;
                Harness.Get<CheckBoxX>(defaults, "cbEmailNotifications").Checked = true;
                Harness.Get<TextBoxX>(defaults, "txtHost").Text = "127.0.0.1";
                Harness.Get<IntegerInput>(defaults, "txtPort").Value = port;
                Harness.Get<TextBoxX>(defaults, "txtEmailAddress").Text = "me@example.com";
                Harness.Get<ButtonX>(defaults, "btnSaveLocations").PerformClick();

                var shown = Harness.CloseMessageBox();
                Harness.Get<ButtonX>(defaults, "btnTest").PerformClick();
                Assert.Equal("The Test Email was sent Successfully!", shown());
                Assert.True(server.Join(10000));
                Assert.Contains("RCPT TO:<me@example.com>", mail);
                Assert.Contains("Subject: Personal Backup Utility (Test Email) Test Message", mail);
                Assert.Contains("text/html", mail);
                Assert.Contains("If you received this email your settings are working correctly:<br><br>", mail);

                listener.Stop();
                shown = Harness.CloseMessageBox();
                Harness.Get<ButtonX>(defaults, "btnTest").PerformClick();
                Assert.StartsWith("There was an error emailing the test message: ", shown());
            }
        }
    }
}

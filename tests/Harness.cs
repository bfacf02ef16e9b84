using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Personal.Backup.Utility;
using Personal.Backup.Utility.Classes;
using Personal.Backup.Utility.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    /// <summary>
    /// Runs the program's forms as a user would, with the settings, key file and scheduled tasks in temporary folders, away from the real user's.
    /// </summary>
    static class Harness
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "pbu-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>Runs as the test assembly loads, before the program's classes read the user's folders.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, ".config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, ".local", "share"));
        }

        /// <summary>
        /// A user with default settings and no key file. UpdateSettings is cleared, as after the first start of this version,
        /// so that the settings a test sets are not replaced by an upgrade.
        /// </summary>
        public static void NewUser()
        {
            Settings.Default.Reset();
            Settings.Default.UpdateSettings = false;
            File.Delete(GlobalVariables.KeyFile);
            GlobalVariables.Validated = false;
            AppFunctions.HasErrorsLogged = false;
        }

        /// <summary>Makes a folder under the temporary home holding the given files (paths may name subfolders).</summary>
        public static string Folder(string name, params string[] files)
        {
            string folder = Path.Combine(Root, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                File.WriteAllText(Path.Combine(folder, file), "content of " + file);
            }
            return folder;
        }

        /// <summary>Shows the main window as Program does and lets its start-up threads read the registration state.</summary>
        public static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            Thread.Sleep(500);
            return form;
        }

        /// <summary>Handles the window system's messages until the condition holds, five seconds at most.</summary>
        public static void Pump(Func<bool> condition)
        {
            for (DateTime deadline = DateTime.Now.AddSeconds(5); !condition() && DateTime.Now < deadline; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Hands every open window to the handler until it returns true; this answers the modal windows that the code
        /// under test shows. Windows left open after 30 seconds are closed.
        /// </summary>
        public static void OnModal(Func<Form, bool> handler)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            DateTime deadline = DateTime.Now.AddSeconds(30);
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Visible && handler(form))
                    {
                        timer.Dispose();
                        return;
                    }
                }
                if (DateTime.Now > deadline)
                {
                    timer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and returns a holder that receives its text.</summary>
        public static Func<string> CloseMessageBox(string button = null)
        {
            string text = null;
            OnModal(form =>
            {
                FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field == null)
                {
                    return false;
                }
                text = (string)field.GetValue(form);
                Button answer = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (answer != null)
                {
                    answer.PerformClick();
                }
                else
                {
                    form.Close();
                }
                return true;
            });
            return () => text;
        }

        /// <summary>Finds a button by its caption anywhere on the form.</summary>
        public static Button FindButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                Button found = control as Button;
                if (found == null || found.Text != text)
                {
                    found = FindButton(control, text);
                }
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    /// <summary>An SMTP server on 127.0.0.1 that answers one session, taking any AUTH LOGIN, and keeps what the client sent.</summary>
    sealed class MailServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread thread;
        private readonly List<string> received = new List<string>();

        public MailServer()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public int Port { get; }

        /// <summary>Waits for the session to end and returns its lines.</summary>
        public string Received()
        {
            Assert.True(thread.Join(10000));
            return string.Join("\n", received);
        }

        private void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 localhost ready");
                bool data = false;
                int login = 0;
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    received.Add(line);
                    if (login > 0)
                    {
                        // AUTH LOGIN: the user name, then the password, each in Base64.
                        writer.WriteLine(--login > 0 ? "334 UGFzc3dvcmQ6" : "235 ok");
                        continue;
                    }
                    if (data)
                    {
                        data = line != ".";
                        if (!data)
                        {
                            writer.WriteLine("250 queued");
                        }
                        continue;
                    }
                    string command = line.Split(' ')[0].ToUpperInvariant();
                    if (command == "EHLO")
                    {
                        writer.WriteLine("250-localhost");
                    }
                    login = command == "AUTH" ? 2 : 0;
                    writer.WriteLine(command == "EHLO" ? "250 AUTH LOGIN" : command == "AUTH" ? "334 VXNlcm5hbWU6" : command == "DATA" ? "354 go ahead" : command == "QUIT" ? "221 bye" : "250 ok");
                    data = command == "DATA";
                    if (command == "QUIT")
                    {
                        break;
                    }
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

/*
 * Runs a SQL query against a MySQL database on a BackgroundWorker and hands the filled DataTable
 * back to a caller that waits for it. GetDboResults tags each query with a hook string and calls
 * GenerateNewDbThread, which stores a work object in the static _spList and starts the worker with
 * the hook as its argument. BackgroundWorker_DoWork looks up the entry with that hook, fills a
 * table through MySqlDataAdapter, stores it in the entry and sets Finished. GetDboResults keeps
 * scanning _spList until its entry is Finished and then returns that entry's Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Personal.Annotations;
using Personal.Backup.Utility;
using MySql.Data.MySqlClient;

namespace Personal.Globals
{
    [UsedImplicitly]
    internal class DboFunctions
    {
        #region Multi-Thread Forwarding Database Fetch Functions
        private static BackgroundWorker _bgw;
        /// <summary>
        /// Searched by hook in both DoWork and GetDboResults; GenerateNewDbThread replaces it with
        /// a new one-entry list on every call.
        /// </summary>
        private static List<MyBackgroundWorkerObject> _spList;
        private const Int32 TimeOutInterval = 30000;
        /// <summary>
        /// Each worker started by GenerateNewDbThread is added here.
        /// </summary>
        private static readonly List<BackgroundWorker> MyWorkers = new List<BackgroundWorker>();
        /// <summary>
        /// Each result table created by GetDboResults is added here.
        /// </summary>
        private static readonly List<DataTable> MyResult = new List<DataTable>(); 

        /// <summary>
        /// One query request: the Sql to run, the Hook that identifies it, the Result table, and
        /// the Finished flag that the worker sets and GetDboResults waits on.
        /// </summary>
        public class MyBackgroundWorkerObject
        {
            public DataTable Result;
            public string Sql;
            public string Hook;
            public Boolean Finished;
            private string _spName;

            /// <summary>
            /// GenerateNewDbThread passes the SQL text as the name and then sets Sql, Hook and
            /// Result through an object initializer.
            /// </summary>
            public MyBackgroundWorkerObject(string name)
            {
                Hook = null;
                Finished = false;
                _spName = name;
                Sql = string.Empty;
                Hook = string.Empty;
                Finished = false;
            }

            #region Getters and Setters
            private string SpName
            {
                [UsedImplicitly]
                get { return _spName; }
                set { _spName = value; }
            }
            #endregion
        }

        /// <summary>
        /// The table passed in only becomes the entry's starting Result; a successful DoWork
        /// replaces it with its own filled table.
        /// </summary>
        private static void GenerateNewDbThread(string sql, ref DataTable result, string hook)
        {
            Application.DoEvents();
            _bgw = new BackgroundWorker();
            _spList = new List<MyBackgroundWorkerObject>();
            var myWorkerObject = new MyBackgroundWorkerObject(sql) { Result =  result, Sql = sql,  Hook = hook};
            _spList.Add(myWorkerObject);
            _bgw.DoWork += BackgroundWorker_DoWork;
            _bgw.ProgressChanged += BackgroundWorker_ProgressChanged;
            _bgw.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            MyWorkers.Add(_bgw);
            // The hook is the worker argument, so DoWork can find the matching entry in _spList.
            _bgw.RunWorkerAsync(myWorkerObject.Hook);
        }

        private static void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// These connection settings are reassigned at the start of every DoWork run.
        /// </summary>
        static MySqlConnection connection;
        static string server;
        static string database;
        static string uid;
        static string password;

        private static void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var bgw = (BackgroundWorker)sender;
            server = "db.example";
            database = "app_registration";
            uid = "app_reguser";
            password = AppFunctions.Decrypt("ENCRYPTED_PASSWORD_PLACEHOLDER");
            string connectionString;
            // Builds the semicolon-separated key=value connection string that MySqlConnection
            // parses.
            connectionString = "SERVER=" + server + ";" + "DATABASE=" + database + ";" + "UID=" + uid + ";PASSWORD=" + password + ";";

            connection = new MySqlConnection(connectionString);
            var dt = new DataTable();
            try
            {
                foreach (MyBackgroundWorkerObject sp in _spList)
                {
                    // e.Argument is the hook string passed to RunWorkerAsync.
                    string hook = e.Argument.ToString();
                    if (hook == sp.Hook)
                    {
                        string sqlStatement = sp.Sql;
                        if (OpenConnection())
                        {
                            //Create Command
                            MySqlCommand cmd = new MySqlCommand(sqlStatement, connection);
                            MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                            // Fill adds the columns and rows of the query's result set to dt.
                            adapter.Fill(dt);
                            //Close Connection
                            CloseConnection();
                        }
                        // If OpenConnection returns false, dt stays without rows but is still
                        // stored as the Result and marked Finished.
                        e.Result = dt.Rows.Count > 0 ? dt : null;
                        e.Result = true;
                        sp.Result = dt;
                        sp.Finished = true;
                        bgw.Dispose();
                        // Returning here still runs the finally block.
                        return;
                    }
                }
            }
            catch (SqlException ex)
            {
                // After any caught exception, the entry keeps the table originally passed in,
                // without rows, because the assignment to sp.Result was skipped.
                MessageBox.Show(@"There was an Error: " + ex.Message);
            }
            catch (OutOfMemoryException ex)
            {
                MessageBox.Show(@"There was an Error: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"There was an Error: " + ex.Message);
            }
            finally
            {
                // Marks the first entry whose hook matches Finished, so GetDboResults stops
                // waiting even when an exception was caught; after a successful run this repeats
                // the earlier assignment.
                IEnumerable<MyBackgroundWorkerObject> response = from sp in _spList select sp;
                foreach (var spResponse in from myString in response
                                           where myString.Hook == e.Argument.ToString()
                                           select myString)
                {
                    spResponse.Finished = true;
                    break;
                }
                e.Result = true;
                bgw.Dispose();
            }
        }

        //open connection to database
        private static bool OpenConnection()
        {
            // MySqlException numbers other than 0 and 1045 return false without a message, and
            // exceptions of other types reach the catch blocks in DoWork.
            try
            {
                connection.Open();
                return true;
            }
            catch (MySqlException ex)
            {
                //The two most common error numbers when connecting are as follows:
                //0: Cannot connect to server.
                //1045: Invalid user name and/or password.
                switch (ex.Number)
                {
                    case 0:
                        MessageBox.Show("Cannot connect to server.  Contact administrator");
                        break;

                    case 1045:
                        MessageBox.Show("Invalid username/password, please try again");
                        break;
                }
                return false;
            }
        }
        //Close connection
        private static bool CloseConnection()
        {
            // Returns false after showing the error if closing throws a MySqlException.
            try
            {
                connection.Close();
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Runs after DoWork and sets Finished on the first entry in _spList, since each entry's
        /// Hook is compared with itself.
        /// </summary>
        private static void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            foreach (MyBackgroundWorkerObject spResponse in _spList)
            {
                string hook = spResponse.Hook;
                if (hook.Equals(spResponse.Hook, StringComparison.Ordinal))
                {
                    spResponse.Finished = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The hook is the SQL text followed by the current UTC time as year-month-day, a hyphen,
        /// then hours, minutes, seconds and milliseconds, so repeating the same query a moment
        /// later produces a different hook.
        /// </summary>
        public static DataTable GetDboResults(string sql )
        {
            var result = new DataTable();
            var hook = sql + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss.fff");
            MyResult.Add(result);
            GenerateNewDbThread(sql,ref result, hook);
            // The loop can end only through the return below, once the worker has marked the
            // matching entry Finished.
            while (true)
            {
                if (_spList != null)
                {
                    // Pairs each entry with its hook so the query below can match on it.
                    var spQuery = from sp in _spList select new { sp, spName = sp.Hook };

                    foreach (var spResult in from a in spQuery
                                             where (a.spName.Equals(hook, StringComparison.Ordinal) && a.sp.Finished)
                                             select a.sp)
                    {
                        return spResult.Result;
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Holds SQL Server connection details and builds connection strings from them, either for the
 * named database or for master. A connection string given to the constructor or the
 * ConnectionString setter takes priority over the separate fields, but only for the main database.
 */
using System.Data.SqlClient;

namespace Quavozo.K2.Server
{
    public class ManualDatabaseSettings
    {
        public string Server;
        public string Username;
        public string Password;
        public bool WindowsSecurity;
        public string Database;
        public string OldDatabase;
        private string _connectionString;

        public ManualDatabaseSettings() { }

        public ManualDatabaseSettings(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string ConnectionString
        {
            get
            {
                // Null or empty falls back to building the string from the fields, so setting
                // ConnectionString to empty switches back to that mode.
                if (_connectionString != null && _connectionString != "")
                {
                    return _connectionString;
                }

                // Example: with Server db1, Database k2 and WindowsSecurity true, the result is
                // SERVER=db1;Integrated Security=SSPI;DATABASE=k2. With WindowsSecurity false, UID
                // and PWD are filled from Username and Password instead.
                if (!WindowsSecurity)
                    return "SERVER=" + Server + ";UID=" + Username + ";PWD=" + Password + ";DATABASE=" + Database;
                else
                    return "SERVER=" + Server + ";Integrated Security=SSPI;DATABASE=" + Database;
            }
            set
            {
                _connectionString = value;
            }
        }

        public string ConnectionStringMasterDatabase
        {
            get
            {
                // Always built from the fields, even when an explicit connection string has been
                // set.
                if (!WindowsSecurity)
                    return "SERVER=" + Server + ";UID=" + Username + ";PWD=" + Password + ";DATABASE=master";
                else
                    return "SERVER=" + Server + ";Integrated Security=SSPI;DATABASE=master";
            }
        }

        /// <summary>
        /// Copies every field but uses the given database. The explicit connection string is copied
        /// too, so a clone that has one still returns it from ConnectionString and ignores the new
        /// database.
        /// </summary>
        public ManualDatabaseSettings Clone(string database)
        {
            var retVal = new ManualDatabaseSettings();
            retVal.Server = Server;
            retVal.Username = Username;
            retVal.Password = Password;
            retVal.WindowsSecurity = WindowsSecurity;
            retVal.Database = database;
            retVal.OldDatabase = OldDatabase;
            retVal._connectionString = _connectionString;
            return retVal;
        }
    }
}

/*
 * Runs stored procedures and raw SQL against SQL Server through one static connection pool, with
 * optional transactions, retries and timing records. Each Execute method acquires a connection,
 * binds the command to the current transaction, runs it through ExecuteStatement for lock,
 * deadlock and timeout retries, records it, and releases the connection in finally.
 * BeginTransaction pins one connection on the instance, and until commit or rollback every acquire
 * returns it and per-call releases are skipped. An instance built from another DatabaseAccess
 * forwards all of this to that instance. Helpers build DataTables for table parameters and load
 * models from rows by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Reflection;
using Quavozo.Utility;
using Quavozo.Utility.Database;
using Quavozo.K2.Model;
using Encoding = System.Text.Encoding;

namespace Quavozo.K2.Server
{
    // This class handles database interaction.
    // The base class has the basic features such as connection pooling and connection string management.
    // This class does the rest, and ensures that database access is defined with all the features we want here
    // (like transactions and proper time stamping of commands).
    public abstract class DatabaseAccess : Utility.Database.DatabaseAccess
    {
        /// <summary>
        /// When set, every transaction and connection call below is forwarded to this instance, so
        /// both objects run on one connection and one transaction, and this object's own
        /// _connection and _transaction stay unused.
        /// </summary>
        private readonly DatabaseAccess _shareConnectionsWith;

        /// <summary>
        /// Static, so all instances acquire from and release to the same pool.
        /// </summary>
        public static ConnectionPool _connectionPool = new ConnectionPool();

        public event EventHandler<NewStatusEventArgs> NewStatus;

        /// <summary>
        /// Exceptions thrown by NewStatus handlers are logged and not passed on, so a failing
        /// subscriber cannot turn a finished database call into a failure.
        /// </summary>
        protected void OnNewStatus(string text, bool error)
        {
            try
            {
                if (NewStatus != null)
                {
                    NewStatus(this, new NewStatusEventArgs(text, error));
                }
            }
            catch (Exception exc)
            {
                Util.LogError(exc);
            }
        }

        /// <summary>
        /// These fields are non-null only between BeginTransaction and CommitTransaction or
        /// RollbackTransaction. While set, AcquireDatabaseConnection hands out this connection and
        /// ReleaseDatabaseConnection(dbc) returns without releasing, so single commands never give
        /// the transaction's connection back to the pool.
        /// </summary>
        private SqlConnection _connection;
        private SqlTransaction _transaction;

        /// <summary>
        /// When set, connections come from its connection string instead of
        /// ConnectionStringOfficeAndTerminology. The master-database helpers read
        /// ConnectionStringMasterDatabase from it and end in their catch, reporting failure, when
        /// it is null.
        /// </summary>
        public ManualDatabaseSettings ManualDatabaseSettings { get; set; }

        #region Transaction handling

        public bool BeginTransaction()
        {
            if (_shareConnectionsWith != null)
            {
                return _shareConnectionsWith.BeginTransaction();
            }

            // The connection is acquired while _connection is still null, so a fresh one is drawn
            // from the pool. It then stays pinned for all commands until commit or rollback.
            _connection = AcquireDatabaseConnection();
            // ReadUncommitted lets commands in this transaction read rows that other transactions
            // have not committed yet.
            _transaction = _connection.BeginTransaction(IsolationLevel.ReadUncommitted);
            return _connection != null;
        }

        public bool CommitTransaction()
        {
            if (_shareConnectionsWith != null)
            {
                return _shareConnectionsWith.CommitTransaction();
            }

            try
            {
                // The release must come before _connection is cleared, because the private
                // ReleaseDatabaseConnection returns early when _connection is null.
                _transaction.Commit();
                ReleaseDatabaseConnection();
                _connection = null;
                _transaction = null;
                return true;
            }
            catch (Exception exc)
            {
                // After a failed commit the connection and transaction fields stay set, so later
                // commands on this instance keep using that connection until a rollback clears
                // them.
                Util.LogError(exc);
                return false;
            }
        }

        public void RollbackTransaction()
        {
            if (_shareConnectionsWith != null)
            {
                _shareConnectionsWith.RollbackTransaction();
                return;
            }
            // There is no catch here: a failing Rollback throws to the caller and skips the
            // release, leaving the fields set.
            _transaction.Rollback();
            ReleaseDatabaseConnection();
            _connection = null;
            _transaction = null;
        }

        #endregion

        /// <summary>
        /// Static and set only once. The first instance made with the parameterless or path
        /// constructor stores the current directory, and later changes to that directory are not
        /// picked up. The sharing constructor leaves this field untouched.
        /// </summary>
        protected static string _workDir = null;

        public DatabaseAccess()
        {
            if (_workDir == null)
            {
                _workDir = Environment.CurrentDirectory;
            }
        }

        public DatabaseAccess(string path)
        {
            if (_workDir == null)
            {
                _workDir = Environment.CurrentDirectory;
            }
        }

        /// <summary>
        /// Builds an instance that works entirely through shareConnectionsWith, for example a
        /// second data class joining a transaction begun on the first.
        /// </summary>
        public DatabaseAccess(DatabaseAccess shareConnectionsWith)
        {
            _shareConnectionsWith = shareConnectionsWith;
        }

        public static string WorkDirectory
        {
            get
            {
                return _workDir;
            }
        }

        /// <summary>
        /// Returns null outside a transaction, so commands then run without one.
        /// </summary>
        protected SqlTransaction GetTransaction()
        {
            if (_shareConnectionsWith != null)
            {
                return _shareConnectionsWith.GetTransaction();
            }

            return _transaction;
        }

        protected SqlConnection AcquireDatabaseConnection()
        {
            if (_shareConnectionsWith != null)
            {
                return _shareConnectionsWith.AcquireDatabaseConnection();
            }

            // Inside a transaction the pinned connection is reused rather than drawing a new one
            // from the pool.
            if (_connection != null)
            {
                return _connection;
            }
            // ManualDatabaseSettings takes precedence over the configured connection string and is
            // always acquired with true as the second argument.
            if (ManualDatabaseSettings != null)
            {
                return _connectionPool.AcquireConnection(ManualDatabaseSettings.ConnectionString, true);
            }
            return _connectionPool.AcquireConnection(ConnectionStringOfficeAndTerminology.ConnectionString, ConnectionStringOfficeAndTerminology.ConnectionPool);
        }

        /// <summary>
        /// Releases the pinned transaction connection. It is called from commit and rollback before
        /// the fields are cleared.
        /// </summary>
        private void ReleaseDatabaseConnection()
        {
            if (_shareConnectionsWith != null)
            {
                _shareConnectionsWith.ReleaseDatabaseConnection();
                return;
            }

            if (_connection == null)
            {
                return;
            }

            // The second argument follows the same rule as in AcquireDatabaseConnection: true for
            // manual settings, otherwise the configured ConnectionPool value.
            if (ManualDatabaseSettings != null)
            {
                _connectionPool.ReleaseConnection(_connection, true);
            }
            else
            {
                _connectionPool.ReleaseConnection(_connection, ConnectionStringOfficeAndTerminology.ConnectionPool);
            }
        }

        /// <summary>
        /// This is the per-command release used in the Execute methods' finally blocks. A null dbc
        /// means acquisition failed or never happened.
        /// </summary>
        protected void ReleaseDatabaseConnection(SqlConnection dbc)
        {
            if (dbc == null)
            {
                return;
            }

            if (_shareConnectionsWith != null)
            {
                _shareConnectionsWith.ReleaseDatabaseConnection(dbc);
                return;
            }

            // A transaction is open, so dbc is the pinned connection and must stay open until
            // commit or rollback.
            if (_connection != null)
            {
                return;
            }

            _connectionPool.ReleaseConnection(dbc, ConnectionStringOfficeAndTerminology.ConnectionPool);
        }

        public string GetInstanceName(int OFF_Id)
        {
            // The database name (InitialCatalog) must split on '_' into exactly two parts, and the
            // second part is returned unless it is "net". For example, "K2_demo" gives "demo",
            // while "K2_net", "K2" and "K2_a_b" all give "".
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(ConnectionStringOfficeAndTerminology.ConnectionString);

            string databaseName = sqlConnectionStringBuilder.InitialCatalog;
            string[] instances = databaseName.Split('_');

            if (instances.Length != 2)
            {
                return "";
            }

            // Lets only hardcode on the second part of the database name.
            databaseName = instances[1];

            if (databaseName == "net")
            {
                return "";
            }

            return databaseName;
        }

        protected DataSet ExecuteDataSet(string storedProcedureName, params object[] keyValueList)
        {
            // These overloads pass a null timeout, which keeps SqlCommand's default of 30 seconds.
            // They also pass 0 timeout retries, so a timeout fails at once while lock and deadlock
            // errors are still retried.
            return ExecuteDataSet(null, storedProcedureName, keyValueList);
        }

        protected object ExecuteScalar(string storedProcedureName, params object[] keyValueList)
        {
            return ExecuteScalar(null, storedProcedureName, keyValueList);
        }

        protected bool ExecuteNonQuery(string storedProcedureName, params object[] keyValueList)
        {
            return ExecuteNonQuery(null, storedProcedureName, keyValueList);
        }

        protected object ExecuteNonQueryParameterResult(string storedProcedureName, string outputParameterName, params object[] keyValueList)
        {
            return ExecuteNonQueryParameterResult(null, storedProcedureName, outputParameterName, keyValueList);
        }

        protected DataSet ExecuteDataSet(int? timeoutSeconds, string storedProcedureName, params object[] keyValueList)
        {
            // The timeout is chosen by the caller, but timeout retries stay at 0, so only lock and
            // deadlock errors are retried.
            return ExecuteDataSet(timeoutSeconds, 0, storedProcedureName, keyValueList);
        }

        protected object ExecuteScalar(int? timeoutSeconds, string storedProcedureName, params object[] keyValueList)
        {
            return ExecuteScalar(timeoutSeconds, 0, storedProcedureName, keyValueList);
        }

        protected object ExecuteNonQueryParameterResult(int? timeoutSeconds, string storedProcedureName, string outputParameterName, params object[] keyValueList)
        {
            return ExecuteNonQueryParameterResult(timeoutSeconds, 0, storedProcedureName, outputParameterName, keyValueList);
        }

        protected bool ExecuteNonQuery(int? timeoutSeconds, string storedProcedureName, params object[] keyValueList)
        {
            // Throwaway holder for the ref parameter; callers of this overload get only the bool.
            string errorMessage = "";
            return ExecuteNonQuery(timeoutSeconds, 0, storedProcedureName, ref errorMessage, keyValueList);
        }

        protected bool ExecuteNonQuery(int? timeoutSeconds, string storedProcedureName, ref string errorMessage, params object[] keyValueList)
        {
            return ExecuteNonQuery(timeoutSeconds, 0, storedProcedureName, ref errorMessage, keyValueList);
        }

        // Lock issue or deadlock handling
        protected TResult ExecuteStatement<TResult>(int numberOfRetriesOnTimeout, Func<TResult> statement, string procedure)
        {
            // Runs statement until it succeeds or a rule says to throw. Lock errors 1204 and
            // deadlocks 1205 use remainingRetries, which starts at 3: failures at 3, 2 and 1 are
            // logged, counted down and retried after 500 ms, and the fourth failure throws, so
            // there are at most four attempts. Timeouts (-2) use numberOfRetriesOnTimeout: with 2,
            // the first timeout retries with 1 left, the second with 0, and the third throws.
            TResult result = default(TResult);

            int remainingRetries = 3;
            bool done = false;
            while (!done)
            {
                try
                {
                    result = statement();
                    done = true;
                }
                catch (SqlException sexc)
                {
                    // A timeout with no timeout retries left rethrows. Any other error rethrows
                    // once remainingRetries is spent, and the switch below rethrows every error
                    // number except 1204, 1205 and -2.
                    if (sexc.Number == -2) // Timeout
                    {
                        if (numberOfRetriesOnTimeout <= 0)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        if (remainingRetries <= 0)
                        {
                            throw;
                        }
                    }

                    switch (sexc.Number)
                    {
                        case 1204:
                            Util.LogWarning("(1204 Lock issue) remainingRetries = " + remainingRetries + "\n" + procedure + "\n", sexc);
                            remainingRetries--;
                            // Blocks this thread for 500 ms before the next attempt.
                            Thread.Sleep(500);
                            break;
                        case 1205:
                            Util.LogWarning("(1205 Deadlock victim) remainingRetries = " + remainingRetries + "\n" + procedure + "\n", sexc);
                            remainingRetries--;
                            Thread.Sleep(500);
                            break;
                        case -2:
                            Util.LogWarning("(-2 Client timeout) remainingRetries = " + numberOfRetriesOnTimeout + "\n" + procedure + "\n", sexc);
                            numberOfRetriesOnTimeout--;
                            // After a timeout, the lock budget is set to the remaining timeout
                            // budget. For example, with 1 timeout retry, one timeout leaves 0 of
                            // each, so a later deadlock throws without a retry.
                            remainingRetries = numberOfRetriesOnTimeout;
                            Thread.Sleep(500);
                            break;
                        default:
                            throw;
                    }
                }
            }

            return result;
        }

        protected DataSet ExecuteDataSet(int? timeoutSeconds, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {
            SqlConnection dbc = null;
            SqlCommand cmd = null;
            DataSet ds = new DataSet();
            // Environment.TickCount counts milliseconds; the start and end ticks go into the
            // execution record.
            int startTicks = Environment.TickCount;

            try
            {
                dbc = AcquireDatabaseConnection();
                // A failed acquisition returns null without a log entry, the same result as a
                // caught exception, so callers see null in both cases.
                if (dbc == null)
                {
                    return null;
                }

                cmd = new SqlCommand();
                // Binding GetTransaction puts the command into an open transaction. SqlClient
                // requires this whenever the command's connection has a pending local transaction.
                cmd.Transaction = GetTransaction();
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeoutSeconds.HasValue)
                {
                    cmd.CommandTimeout = timeoutSeconds.Value;
                }
                cmd.CommandText = storedProcedureName;
                // keyValueList is handed to AddParameters as given. GetCaches, for example, passes
                // "OFF_Id", OFF_Id, then a name with a table type followed by a DataTable.
                AddParameters(cmd, null, keyValueList);

                using (SqlDataAdapter da = new SqlDataAdapter())
                {
                    da.SelectCommand = cmd;
                    // Fill goes through ExecuteStatement, so lock, deadlock and timeout retries
                    // apply, and the same command and DataSet are reused on every attempt.
                    ExecuteStatement(numberOfRetriesOnTimeout, () => da.Fill(ds), storedProcedureName);
                }

                int endTicks = Environment.TickCount;

                // Successful commands are recorded only when LogExecutedCommands is on; failures
                // below are recorded regardless.
                if (LogExecutedCommands)
                {
                    AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, endTicks, cmd));
                }

                return ds;
            }
            catch (ThreadAbortException)
            {
                return null;
            }
            catch (Exception exc)
            {
                // LogDatabaseError produces the message stored in the failure record. The
                // exception itself is not rethrown; the caller only sees null.
                string errorMessage = LogDatabaseError(null, storedProcedureName, timeoutSeconds, exc, cmd, keyValueList);
                AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, errorMessage, cmd));
                return null;
            }
            finally
            {
                // Runs on every path, including early returns. Inside a transaction it leaves the
                // pinned connection open.
                ReleaseDatabaseConnection(dbc);
            }
        }

        protected object ExecuteScalar(int? timeoutSeconds, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {
            SqlConnection dbc = null;
            SqlCommand cmd = null;
            int startTicks = Environment.TickCount;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    return null;
                }

                cmd = new SqlCommand();
                cmd.Transaction = GetTransaction();
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeoutSeconds.HasValue)
                {
                    cmd.CommandTimeout = timeoutSeconds.Value;
                }
                cmd.CommandText = storedProcedureName;
                AddParameters(cmd, null, keyValueList);

                object obj = null;
                // Only the first column of the first row comes back: null when the result set is
                // empty, and DBNull.Value when that cell is NULL.
                obj = ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteScalar(), storedProcedureName);

                int endTicks = Environment.TickCount;

                if (LogExecutedCommands)
                {
                    AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, endTicks, cmd));
                }

                return obj;
            }
            catch (ThreadAbortException)
            {
                return null;
            }
            catch (Exception exc)
            {
                string errorMessage = LogDatabaseError(null, storedProcedureName, timeoutSeconds, exc, cmd, keyValueList);
                AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, errorMessage, cmd));
                return null;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        protected bool ExecuteNonQuery(int? timeoutSeconds, int numberOfRetriesOnTimeout, string storedProcedureName, ref string errorMessage, params object[] keyValueList)
        {
            SqlConnection dbc = null;
            SqlCommand cmd = null;
            int startTicks = Environment.TickCount;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    return false;
                }

                cmd = new SqlCommand();
                cmd.Transaction = GetTransaction();
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeoutSeconds.HasValue)
                {
                    cmd.CommandTimeout = timeoutSeconds.Value;
                }
                cmd.CommandText = storedProcedureName;
                AddParameters(cmd, null, keyValueList);

                // The affected-row count is discarded, so the method returns true even when the
                // procedure changes no rows.
                ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteNonQuery(), storedProcedureName);

                int endTicks = Environment.TickCount;

                if (LogExecutedCommands)
                {
                    AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, endTicks, cmd));
                }

                return true;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception exc)
            {
                string message = LogDatabaseError(null, storedProcedureName, timeoutSeconds, exc, cmd, keyValueList);
                // The message also goes back through the ref parameter, so the caller can see why
                // the call failed.
                errorMessage = message;
                AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, message, cmd));
                return false;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        protected object ExecuteNonQueryParameterResult(int? timeoutSeconds, int numberOfRetriesOnTimeout, string storedProcedureName, string outputParameterName, params object[] keyValueList)
        {
            SqlConnection dbc = null;
            SqlCommand cmd = null;
            int startTicks = Environment.TickCount;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    // Unlike the other Execute methods, failure here returns the boxed bool false,
                    // not null, so the result's type must be checked before use. Success is not
                    // recorded in the executed-command log.
                    return false;
                }

                cmd = new SqlCommand();
                cmd.Transaction = GetTransaction();
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeoutSeconds.HasValue)
                {
                    cmd.CommandTimeout = timeoutSeconds.Value;
                }
                cmd.CommandText = storedProcedureName;
                AddParameters(cmd, outputParameterName, keyValueList);

                ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteNonQuery(), storedProcedureName);

                // The result is read from the parameter named "@" + outputParameterName, so
                // "NewId" reads "@NewId". A missing parameter throws and ends in the catch.
                return cmd.Parameters["@" + outputParameterName].Value;
            }
            catch (Exception exc)
            {
                string errorMessage = LogDatabaseError(null, storedProcedureName, timeoutSeconds, exc, cmd, keyValueList);
                AddExecutedCommand(new ExecutedCommandInformation(storedProcedureName, startTicks, errorMessage, cmd));
                return false;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        public bool ValidateDatabaseConnection()
        {
            try
            {
                // A fresh SqlConnection is used instead of the pool. It always tests
                // ConnectionStringOfficeAndTerminology, even when ManualDatabaseSettings is set.
                SqlConnection dbc = new SqlConnection();
                // Overriding the connectiontimeout to 3, rather than the 30 seconds that are specified in the connectionstring.
                dbc.ConnectionString = ConnectionStringOfficeAndTerminology.ConnectionString + ";Connection timeout=3";
                dbc.Open();
                dbc.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs arbitrary SQL text with a 7200-second timeout and no retries. On failure it returns
        /// null and puts the full exception text into errorMessage and a NewStatus error; on
        /// success errorMessage becomes null.
        /// </summary>
        public DataSet ExecuteSQLDataSet(string sql, ref string errorMessage)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = null;
            SqlConnection dbc = null;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    // When no connection is available, errorMessage is left unchanged.
                    return null;
                }

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = GetTransaction();
                cmd.CommandTimeout = 7200;
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = dbc;

                da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                errorMessage = null;
                return ds;
            }
            catch (Exception exc)
            {
                errorMessage = exc.ToString();
                OnNewStatus(exc.ToString(), true);
                return null;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        /// <summary>
        /// The scalar goes through Util.CheckForNullInteger with alternateResult. The same
        /// alternateResult is returned when no connection is available or the query throws, so only
        /// errorMessage tells a real 0 from the default 0 after an error.
        /// </summary>
        public int ExecuteSQLScalar(string sql, ref string errorMessage, int alternateResult = 0, int timeoutSeconds = 7200)
        {
            SqlConnection dbc = null;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    return alternateResult;
                }

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = GetTransaction();
                cmd.CommandTimeout = timeoutSeconds;
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = dbc;

                errorMessage = null;
                return Util.CheckForNullInteger(cmd.ExecuteScalar(), alternateResult);
            }
            catch (Exception exc)
            {
                errorMessage = exc.ToString();
                OnNewStatus(exc.ToString(), true);
                return alternateResult;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        public bool ExecuteSQLNoResult(string sql, ref string errorMessage)
        {
            SqlConnection dbc = null;

            try
            {
                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    return false;
                }

                SqlCommand cmd = new SqlCommand();
                // Strips collation clauses and TEXTIMAGE_ON [PRIMARY] before running. For example,
                // "name varchar(10) COLLATE Latin1_General_CI_AS NULL" becomes "name varchar(10)
                // NULL". \w* matches letters, digits and underscores, and a trailing space is
                // required. A null script throws here and ends in the catch with false.
                sql = System.Text.RegularExpressions.Regex.Replace(sql, @"COLLATE \w* ", "");
                sql = sql.Replace("TEXTIMAGE_ON [PRIMARY]", "");

                cmd.Transaction = GetTransaction();
                cmd.CommandTimeout = 7200;
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = dbc;

                // An empty script runs nothing and still returns true.
                if (sql != null && sql != "")
                {
                    cmd.ExecuteNonQuery();
                }
                errorMessage = null;
                return true;
            }
            catch (Exception exc)
            {
                errorMessage = exc.ToString();
                OnNewStatus(exc.ToString(), true);
                return false;
            }
            finally
            {
                ReleaseDatabaseConnection(dbc);
            }
        }

        public bool BulkInsert(string path, string table, ref string errorMessage)
        {
            BCPFileReader bcpReader = null;
            DataTable dt;

            SqlConnection dbc = null;

            try
            {
                // WHERE 1=2 returns no rows, only the column layout of table, which BCPFileReader
                // uses to shape the rows it reads. If that query fails, ds is null and the next
                // line throws into the catch.
                DataSet ds = ExecuteSQLDataSet("SELECT * FROM " + table + " WHERE 1=2", ref errorMessage);

                bcpReader = new BCPFileReader(path, ds.Tables[0]);

                dbc = AcquireDatabaseConnection();
                if (dbc == null)
                {
                    return false;
                }

                // KeepIdentity writes identity values from the file instead of letting the server
                // generate them. The copy joins the current transaction when one is open.
                using (SqlBulkCopy sbc = new SqlBulkCopy(dbc, SqlBulkCopyOptions.KeepIdentity, GetTransaction()))
                {
                    sbc.NotifyAfter = 1000;
                    sbc.DestinationTableName = table;

                    while (true)
                    {
                        // Reads up to 1000 rows per batch. A batch with zero rows ends the loop,
                        // and each batch sent reports the running TotalRowsRead through NewStatus.
                        dt = bcpReader.ReadData(1000);
                        if (bcpReader.RowsRead == 0)
                        {
                            break;
                        }
                        if (bcpReader.RowsRead > 0)
                        {
                            sbc.WriteToServer(dt);
                        }
                        OnNewStatus(table + " " + bcpReader.TotalRowsRead + " lines loaded", false);
                    }
                    return true;
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.ToString();
                OnNewStatus(exc.ToString(), true);
                return false;
            }
            finally
            {
                // The reader is disposed and the connection released even when reading or copying
                // throws.
                if (bcpReader != null)
                {
                    bcpReader.Dispose();
                }
                ReleaseDatabaseConnection(dbc);
            }
        }

        public bool CreateDatabase(string databaseName)
        {
            SqlConnection con = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            string connstr;

            try
            {
                // Connects directly to the master database from ManualDatabaseSettings, outside
                // the pool.
                connstr = ManualDatabaseSettings.ConnectionStringMasterDatabase;
                con.ConnectionString = connstr;
                con.Open();

                // Bracket-quotes the name and doubles any ']' so it cannot close the identifier
                // early: "a]b" becomes "[a]]b]".
                string quotedName = "[" + databaseName.Replace("]", "]]") + "]";

                cmd.Transaction = GetTransaction();
                cmd.CommandTimeout = 1000;
                // Both statements run in one batch, so SIMPLE recovery is set right after the
                // database is created.
                cmd.CommandText = @"CREATE DATABASE " + quotedName + "; ALTER DATABASE " + quotedName + @" SET RECOVERY SIMPLE;";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = con;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception exc)
            {
                OnNewStatus(exc.ToString(), true);
                return false;
            }
        }

        public string GetSuggestedDatabase(string databasePrefix)
        {
            SqlConnection con = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            string connstr;

            try
            {
                // A 1-second connect timeout keeps the lookup short when no server answers; any
                // failure returns "".
                connstr = ManualDatabaseSettings.ConnectionStringMasterDatabase + ";Connection timeout=1"; ;
                con.ConnectionString = connstr;
                con.Open();

                cmd.Transaction = GetTransaction();
                cmd.CommandTimeout = 1000;
                // Returns the alphabetically first database whose name starts with databasePrefix.
                // LIKE treats '_' and '%' in the prefix as wildcards, ExecuteScalar gives null
                // when nothing matches, and a null prefix becomes "", which matches every
                // database.
                cmd.CommandText = @"select name from sysdatabases where" + "\tname like @databasePrefix + '%' order by name";
                cmd.Parameters.AddWithValue("@databasePrefix", (object)databasePrefix ?? "");
                cmd.CommandType = CommandType.Text;
                cmd.Connection = con;
                return cmd.ExecuteScalar() as string;
            }
            catch
            {
                return "";
            }
            finally
            {
                // This runs after the return value has already been computed.
                con.Close();
            }
        }

        public bool IsLocalHostDatabaseAvailable()
        {
            SqlConnection con = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Only checks that the master database from ManualDatabaseSettings can be opened
                // within 1 second.
                string connstr = ManualDatabaseSettings.ConnectionStringMasterDatabase + ";Connection timeout=1";
                con.ConnectionString = connstr;
                con.Open();
                con.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public DataTable GetIdDataTable(List<int> ids)
        {
            // One int column named XXX_Id. A null list gives an empty table rather than null, and
            // {4, 7} gives two rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("XXX_Id", typeof(int));

            if (ids != null)
            {
                foreach (int id in ids)
                {
                    dt.Rows.Add(id);
                }
            }
            return dt;
        }

        public DataTable GetCacheVerificationDataTable(List<Model.Cache.CacheVerificationData> items)
        {
            // GetCaches sends this table as its Items parameter. A null items list throws
            // NullReferenceException in the loop, and Id and ParentId pass through DBNullIfNull.
            DataTable dt = new DataTable();
            dt.Columns.Add("OFF_Id", typeof(int));
            dt.Columns.Add("Cache", typeof(int));
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("ParentId", typeof(int));

            foreach (Model.Cache.CacheVerificationData cacheVerificationData in items)
            {
                DataRow dr = dt.NewRow();
                dr["OFF_Id"] = cacheVerificationData.OFF_Id;
                dr["Cache"] = cacheVerificationData.CacheType;
                dr["Id"] = DBNullIfNull(cacheVerificationData.Id);
                dr["ParentId"] = DBNullIfNull(cacheVerificationData.ParentId);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public static List<M> LoadModels<M>(DataSet ds) where M : ModelBase, new()
        {
            // A DataSet flagged by Util.DataSetNothing gives null, while an empty first table
            // gives an empty list.
            if (Util.DataSetNothing(ds))
            {
                return null;
            }

            return LoadModels<M>(ds.Tables[0]);
        }

        public static List<M> LoadModels<M>(DataTable dt) where M : ModelBase, new()
        {
            List<M> list = new List<M>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each M is made with its parameterless constructor and filled by calling its
                // public method named Load with the row, found by reflection on the runtime type.
                // No such method gives NullReferenceException, overloads of Load give
                // AmbiguousMatchException, and errors inside Load arrive wrapped in
                // TargetInvocationException.
                M item = new M();
                Type itemType = item.GetType();
                MethodInfo loadMethod = itemType.GetMethod("Load");
                loadMethod.Invoke(item, new object[] { dr });
                list.Add(item);
            }
            return list;
        }
    }
}

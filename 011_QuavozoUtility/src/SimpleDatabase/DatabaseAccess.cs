/*
 * Runs stored procedures against one connection string, opening a new connection for each call and
 * closing it in a finally block. Each Execute method builds a stored-procedure SqlCommand, adds
 * parameters from the key/value list, and runs it through ExecuteStatement, which retries errors
 * 1204, 1205 and -2. Failures other than thread aborts are logged with the procedure call text and
 * reported through Raygun, and the method returns null or false instead of throwing. The open
 * connection is kept in the _dbc field, so each call's finally closes whatever connection that
 * field holds at that moment.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using Quavozo.Utility;
using Mindscape.Raygun4Net;
using System.Xml;

namespace Quavozo.Utility.SimpleDatabase
{
    public class DatabaseAccess : Utility.Database.DatabaseAccess
    {

        private string _connectionString;
        /// <summary>
        /// Shared by OpenConnection and CloseConnection; every Execute call overwrites it, so calls
        /// running at once on one instance use the same field.
        /// </summary>
        private SqlConnection _dbc;

        public DatabaseAccess(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Swallows every exception and retries immediately, returning null when all attempts fail;
        /// the Execute methods pass 1, so they make a single attempt.
        /// </summary>
        public SqlConnection OpenConnection(int retries)
        {
            int i = 0;
            while (i++ < retries)
            {
                try
                {
                    _dbc = new SqlConnection();
                    _dbc.ConnectionString = _connectionString;
                    _dbc.Open();
                    return _dbc;
                }
                catch (Exception e)
                {
                }
            }

            return null;
        }

        public void CloseConnection()
        {
            try
            {
                // Exceptions are ignored, including the NullReferenceException raised when no
                // connection was ever opened.
                _dbc.Close();
            }
            catch (Exception e)
            {
            }
        }

        protected DataSet ExecuteDataSet(string storedProcedureName, params object[] keyValueList)
        {
            // SqlCommand.CommandTimeout is in seconds, so these overloads pass 30000 seconds, plus
            // three timeout retries.
            return ExecuteDataSet(30000, 3, storedProcedureName, keyValueList);
        }

        protected object ExecuteScalar(string storedProcedureName, params object[] keyValueList)
        {
            return ExecuteScalar(30000, 3, storedProcedureName, keyValueList);
        }

        protected bool ExecuteNonQuery(string storedProcedureName, params object[] keyValueList)
        {
            return ExecuteNonQuery(30000, 3, storedProcedureName, keyValueList);
        }

        protected string ExecuteXmlReader(string storedProcedureName, params object[] keyValueList)
        {
            return this.ExecuteXmlReader(30000, 3, storedProcedureName, keyValueList);
        }

        protected DataSet ExecuteDataSet(int? timeout, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {

            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();
            int s1 = Environment.TickCount;

            SqlCommand cmd = new SqlCommand();
            try
            {
                // If this returns null, the command has no connection, the fill throws, and the
                // general catch logs the error and returns null.
                SqlConnection dbc = OpenConnection(1);
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeout != null)
                {
                    cmd.CommandTimeout = timeout.Value;
                }

                cmd.CommandText = storedProcedureName;
            
                AddParameters(cmd, null, keyValueList);

                da.SelectCommand = cmd;
                // Wrapped in a lambda so ExecuteStatement can rerun the whole fill after a
                // retryable error.
                this.ExecuteStatement(numberOfRetriesOnTimeout, () => da.Fill(ds));
                int s2 = Environment.TickCount;

                return ds;
                
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                // A thread abort returns without logging.
                return null;
            }
            catch (Exception e)
            {
                this.LogDatabaseError(storedProcedureName, e, cmd);
                return null;
            }
            finally
            {
                CloseConnection();
            }

        }

        protected object ExecuteScalar(int? timeout, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {


            SqlCommand cmd = new SqlCommand();
            try
            {
                SqlConnection dbc = OpenConnection(1);
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeout != null)
                {
                    cmd.CommandTimeout = timeout.Value;
                }

                cmd.CommandText = storedProcedureName;

                AddParameters(cmd, null, keyValueList);

                object result = null;
                result = this.ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteScalar());
                
                return result;

            }
            catch (System.Threading.ThreadAbortException tae)
            {
                return null;
            }
            catch (Exception e)
            {
                this.LogDatabaseError(storedProcedureName, e, cmd);
                return null;
            }
            finally
            {
                CloseConnection();
            }

        }

        protected bool ExecuteNonQuery(int? timeout, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {


            SqlCommand cmd = new SqlCommand();
            try
            {

                SqlConnection dbc = OpenConnection(1);
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeout != null)
                {
                    cmd.CommandTimeout = timeout.Value;
                }

                cmd.CommandText = storedProcedureName;

                AddParameters(cmd, null, keyValueList);

                this.ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteNonQuery());
              
                // Success is reported regardless of the affected row count, which is discarded.
                return true;

            }
            catch (System.Threading.ThreadAbortException tae)
            {
                return false;
            }
            catch (Exception e)
            {
                this.LogDatabaseError(storedProcedureName, e, cmd);
                return false;
            }
            finally
            {
                CloseConnection();
            }

        }

        protected string ExecuteXmlReader(int? timeout, int numberOfRetriesOnTimeout, string storedProcedureName, params object[] keyValueList)
        {

            XmlReader reader = null;
            int s1 = Environment.TickCount;

            SqlCommand cmd = new SqlCommand();
            try
            {
                SqlConnection dbc = OpenConnection(1);
                cmd.Connection = dbc;
                cmd.CommandType = CommandType.StoredProcedure;
                if (timeout != null)
                {
                    cmd.CommandTimeout = timeout.Value;
                }

                cmd.CommandText = storedProcedureName;

                AddParameters(cmd, null, keyValueList);
                reader = this.ExecuteStatement(numberOfRetriesOnTimeout, () => cmd.ExecuteXmlReader());

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Read moves to the first node, and each ReadOuterXml returns one top-level node
                // and moves past it, so every root element lands on its own line until EOF.
                reader.Read();
                while (!reader.EOF)
                {
                    sb.AppendLine(reader.ReadOuterXml());
                }

                int s2 = Environment.TickCount;
                return sb.ToString();

            }
            catch (System.Threading.ThreadAbortException tae)
            {
                return null;
            }
            catch (Exception e)
            {
                this.LogDatabaseError(storedProcedureName, e, cmd);
                return null;
            }
            finally
            {
                CloseConnection();
            }

        }

        /// <summary>
        /// Retries up to three times on errors 1204 and 1205, sleeping 500 ms between attempts. On
        /// timeout (-2) the remaining count is reset from numberOfRetriesOnTimeout, so with 3 the
        /// call runs at most three times in total. Any other SqlException propagates. If the
        /// retries run out, the last SqlException propagates.
        /// </summary>
        protected TResult ExecuteStatement<TResult>(int numberOfRetriesOnTimeout, Func<TResult> statement)
        {
            TResult result = default(TResult);
            // Starts at 3 whatever numberOfRetriesOnTimeout is, and a timeout overwrites it. Mixed
            // errors can therefore exceed three runs: with 3, the sequence 1205, -2, 1205, -2
            // leaves the counter at 2, 2, 1, 1, and a fifth run still happens.
            int retryAttempt = 3;

            while (retryAttempt > 0)
            {
                try
                {
                    result = statement();
                    // Zero ends the loop after a successful run.
                    retryAttempt = 0;
                }
                catch (SqlException sqlExc)
                {
                    if (sqlExc.Number == 1204)
                    {
                        retryAttempt--;
                        System.Threading.Thread.Sleep(500);
                    }
                    else if (sqlExc.Number == 1205)
                    {
                        retryAttempt--;
                        System.Threading.Thread.Sleep(500);
                    }
                    else if (sqlExc.Number == -2)
                    {
                        // Pre-decrement means numberOfRetriesOnTimeout 1 becomes 0 on the first
                        // timeout and the exception is rethrown, so there is only one run.
                        retryAttempt = --numberOfRetriesOnTimeout;
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        throw;
                    }

                    if (retryAttempt <= 0)
                    {
                        // A bare throw rethrows the caught SqlException with its original stack
                        // trace.
                        throw;
                    }
                }
            }

            return result;
        }

        protected string LogDatabaseError(string storedProcedureName, Exception e, SqlCommand cmd)
        {
            System.Text.StringBuilder _sb = new System.Text.StringBuilder();
            if (cmd != null)
            {
                _sb.AppendLine(Utility.Database.DatabaseAccess.GetStoredProcedureCall(cmd));
            }
            // Wrapping e with the current stack trace as the message records where the error was
            // logged as well as where it was raised.
            _sb.AppendLine(Util.AppendException(new Exception(Environment.StackTrace, e)));

            Util.LogError(new RaygunClient("YOUR_RAYGUN_API_KEY"), e, _sb.ToString(), false, false);
            return _sb.ToString();
        }
    }
}

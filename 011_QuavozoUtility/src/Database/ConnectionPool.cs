/*
 * Keeps a small per-connection-string cache of open SqlConnection objects so callers can reuse
 * them instead of opening new ones. AcquireConnection takes an idle connection under a single
 * lock, or else opens a new one with up to three attempts. ReleaseConnection, under the same lock,
 * either puts an open connection back or closes it. A second map records which connection string
 * each pooled connection came from, and a released connection uses it to find its queue. Only
 * pooled opens register that string, so callers must pass ReleaseConnection the same
 * connectionPool flag they used to acquire.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Quavozo.Utility.Database
{
    public class ConnectionPool
    {
        /// <summary>
        /// Guards both dictionaries and the Queue instances inside them; the concurrent
        /// dictionaries do not make the check-then-dequeue or check-then-enqueue steps atomic.
        /// </summary>
        private object _obj = new object();
        /// <summary>
        /// Idle open connections per connection string, at most three per queue because
        /// AddAvailableConnection closes any beyond that.
        /// </summary>
        private ConcurrentDictionary<string, Queue<SqlConnection>> _availableConnections = new ConcurrentDictionary<string, Queue<SqlConnection>>();
        private ConcurrentDictionary<SqlConnection, string> _connectionStringLookup = new ConcurrentDictionary<SqlConnection, string>();

        /// <summary>
        /// Returns null when the string has never had a queue or its queue is empty; callers hold
        /// _obj.
        /// </summary>
        private SqlConnection GetAvailableConnection(string connectionString)
        {
            try
            {
                if (!_availableConnections.ContainsKey(connectionString))
                    return null;
                var conns = _availableConnections[connectionString];
                if (conns.Count == 0)
                    return null;
                var conn = conns.Dequeue();
                return conn;
            }
            catch (Exception er)
            {
                Util.LogError(er);
                return null;
            }
        }

        private void AddAvailableConnection(SqlConnection dbc)
        {
            try
            {
                // Throws KeyNotFoundException for a connection not opened with pooling on; the
                // catch logs it and the connection is neither queued nor closed.
                var connectionString = this._connectionStringLookup[dbc];
                if (!_availableConnections.ContainsKey(connectionString))
                {
                    _availableConnections[connectionString] = new Queue<SqlConnection>();
                }
                var conns = _availableConnections[connectionString];
                // With 0, 1 or 2 queued the connection is enqueued, so a queue grows to three;
                // with three already queued it is closed and deregistered.
                if (conns.Count > 2)
                {
                    CloseConnection(dbc, true);
                }
                else
                {
                    conns.Enqueue(dbc);
                }
            }
            catch (Exception er)
            {
                Util.LogError(er);
            }
        }

        private SqlConnection OpenConnection(string connectionString, bool connectionPool, int retries)
        {
            int i = 0;
            // Post-increment makes i run from 1 to retries, so 3 gives three attempts and 0 gives
            // none and an immediate null.
            while (i++ < retries)
            {
                try
                {
                    SqlConnection dbc = new SqlConnection();
                    dbc.ConnectionString = connectionString;
                    dbc.Open();
                    if (connectionPool)
                    {
                        _connectionStringLookup[dbc] = connectionString;
                    }
                    return dbc;
                }
                catch (SqlException sqlEx)
                {
                    if (i < retries)
                        Console.WriteLine("ConnectionPool.OpenConnection: attempt " + i + " failed");
                    else
                    {
                        // On the final attempt, -2 and unlisted numbers fall through to the null
                        // return after the loop, while 18456 returns null directly.
                        switch (sqlEx.Number)
                        {
                            case -2:
                                Console.WriteLine("ConnectionPool.OpenConnection: " + sqlEx.ToString());
                                break;
                            case 18456:
                                // Failed Login.
                                Console.WriteLine("ConnectionPool.OpenConnection: " + sqlEx.ToString());
                                return null;
                            default:
                                Util.LogError(sqlEx);
                                break;
                        }
                    }
                }
                catch (Exception er)
                {
                    if (i < retries)
                        Console.WriteLine("ConnectionPool.OpenConnection: attempt " + i + " failed");
                    else
                    {
                        Util.LogError(er);
                    }

                }
            }

            return null;
        }

        private void CloseConnection(SqlConnection dbc, bool connectionPool)
        {
            try
            {
                if (connectionPool)
                {
                    string value;
                    _connectionStringLookup.TryRemove(dbc, out value);
                }
                dbc.Close();
            }
            catch (Exception er)
            {
                Util.LogError(er);
            }
        }

        public SqlConnection AcquireConnection(string connectionString, bool connectionPool)
        {
            if (connectionPool)
            {
                lock (_obj)
                {
                    try
                    {
                        var c = GetAvailableConnection(connectionString);
                        if (c != null)
                        {
                            // A dequeued connection that is no longer open goes through
                            // ReleaseConnection, which re-enters the same lock on this thread and
                            // closes it; then a fresh one is opened. Only one queued connection is
                            // examined per call.
                            if (c.State == System.Data.ConnectionState.Open)
                            {
                                return c;
                            }
                            else
                            {
                                ReleaseConnection(c, true);
                            }
                        }
                        return OpenConnection(connectionString, connectionPool, 3);
                    }
                    catch (Exception er)
                    {
                        Util.LogError(er);
                        return null;
                    }
                }
            }
            else
            {
                // Unpooled connections skip the lock and are never registered, so they must be
                // released with connectionPool false.
                return OpenConnection(connectionString, connectionPool, 3);
            }
        }

        public void ReleaseConnection(SqlConnection dbc, bool connectionPool)
        {
            if (connectionPool)
            {
                lock (_obj)
                {
                    if (dbc.State == System.Data.ConnectionState.Open)
                    {
                        AddAvailableConnection(dbc);
                    }
                    else
                    {
                        CloseConnection(dbc, connectionPool);
                    }
                }
            }
            else
            {
                CloseConnection(dbc, connectionPool);
            }
        }

    }
}

/*
 * Tests the database utility against a server that cannot be reached. The connection pool and the
 * SimpleDatabase access class return null or false instead of throwing. The retry wrapper rethrows
 * the last error once its tries run out, and AddParameters turns name and value pairs into typed
 * SqlParameters. Access subclasses DatabaseAccess only to expose its protected members. SqlError
 * builds real SqlException objects through non-public SqlClient members, because SqlException has
 * no public constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Quavozo.Utility.Database;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class DatabaseTests
    {
        // Nothing listens on port 1 of this machine, so every open fails fast.
        private const string NoServer = "Data Source=localhost,1;Initial Catalog=K2;Integrated Security=false;User ID=k2;Password=k2;Connect Timeout=2";

        /// <summary>
        /// Each wrapper forwards directly to a protected member, so the tests call the base
        /// behaviour unchanged.
        /// </summary>
        private class Access : Quavozo.Utility.SimpleDatabase.DatabaseAccess
        {
            public Access() : base(NoServer) { }

            public DataSet DataSet(string proc, params object[] args) => ExecuteDataSet(proc, args);
            public bool NonQuery(string proc, params object[] args) => ExecuteNonQuery(proc, args);
            public object Scalar(string proc, params object[] args) => ExecuteScalar(proc, args);
            public void Parameters(SqlCommand cmd, string output, params object[] args) => AddParameters(cmd, output, args);
            /// <summary>
            /// The retry count is fixed at 3 here, and the retry test counts calls against that
            /// number.
            /// </summary>
            public T Statement<T>(Func<T> statement) => ExecuteStatement(3, statement);
        }

        /// <summary>
        /// Creates an empty error collection, adds one SqlError built with the given number, and
        /// wraps the collection in a SqlException. All of this goes through reflection, because
        /// these members are internal to SqlClient.
        /// </summary>
        private static SqlException SqlError(int number)
        {
            var errors = (SqlErrorCollection)Activator.CreateInstance(typeof(SqlErrorCollection), true);
            var error = (SqlError)typeof(SqlError).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(c => c.GetParameters().Length == 8)
                .Invoke(new object[] { number, (byte)0, (byte)0, "server", "error " + number, "proc", 0, null });
            typeof(SqlErrorCollection).GetMethod("Add", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(errors, new object[] { error });
            return (SqlException)typeof(SqlException).GetMethod("CreateException", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(SqlErrorCollection), typeof(string) }, null)
                .Invoke(null, new object[] { errors, "" });
        }

        [Fact]
        public void ConnectionPool_UnreachableServer_GivesNullWithoutThrowing()
        {
            var pool = new ConnectionPool();

            // Both values of the second argument give null instead of an exception.
            Assert.Null(pool.AcquireConnection(NoServer, true));
            Assert.Null(pool.AcquireConnection(NoServer, false));

            // Releasing a connection that was never opened must not throw.
            pool.ReleaseConnection(new SqlConnection(NoServer), true);
        }

        [Fact]
        public void SimpleDatabase_UnreachableServer_CallsAnswerNullOrFalse()
        {
            var db = new Access();

            Assert.Null(db.OpenConnection(0));
            Assert.Null(db.DataSet("dbo.GetOffice", "OFF_Id", 1));
            Assert.False(db.NonQuery("dbo.SetOffice", "OFF_Id", 1));
            Assert.Null(db.Scalar("dbo.CountOffice"));
            db.CloseConnection();
        }

        [Theory]
        [InlineData(1205)]
        [InlineData(-2)]
        public void SimpleDatabase_RetriesRunOut_LastErrorIsThrown(int number)
        {
            int calls = 0;

            // The statement throws on every call. ExecuteStatement runs it 3 times and then
            // rethrows the last exception, so its Number is the one passed in.
            SqlException e = Assert.Throws<SqlException>(() => new Access().Statement<int>(() => { calls++; throw SqlError(number); }));

            Assert.Equal(number, e.Number);
            Assert.Equal(3, calls);
        }

        [Fact]
        public void AddParameters_PairsNamesWithValuesByType()
        {
            var cmd = new SqlCommand();
            var table = new DataTable();

            // After the output name, the arguments are name and value pairs. Name is trimmed to
            // "Ann". The NullIfEmptyNoTrim option, matched regardless of case, turns "" into
            // DBNull and keeps " x " untrimmed. tabletype:dbo.IdList makes a Structured parameter
            // with that type name, and null becomes DBNull. Result becomes an int output
            // parameter, and every name gets an @ prefix.
            new Access().Parameters(cmd, "Result",
                "Name", "  Ann  ",
                "Note=NullIfEmptyNoTrim", "",
                "Memo=nullifemptynotrim", " x ",
                "Rows=tabletype:dbo.IdList", table,
                "Id", null);

            var p = cmd.Parameters.Cast<SqlParameter>().ToDictionary(x => x.ParameterName);
            Assert.Equal("Ann", p["@Name"].Value);
            Assert.Equal(DBNull.Value, p["@Note"].Value);
            Assert.Equal(" x ", p["@Memo"].Value);
            Assert.Equal(SqlDbType.Structured, p["@Rows"].SqlDbType);
            Assert.Equal("dbo.IdList", p["@Rows"].TypeName);
            Assert.Equal(DBNull.Value, p["@Id"].Value);
            Assert.Equal(ParameterDirection.Output, p["@Result"].Direction);
            Assert.Equal(SqlDbType.Int, p["@Result"].SqlDbType);
        }
    }
}

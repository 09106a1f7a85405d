/*
 * Tests server database helpers: BCPFileReader reading tab-separated files into typed batches,
 * building table parameters and models from rows, and a component call that cannot connect. The
 * tests that change the static ManualConnectionString or the process-wide Console.Out put them
 * back in finally, so later tests see the original values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Part008
{
    public class DatabaseAccessTests
    {
        [Fact]
        public void BCPFileReader_ReadsTypedColumnsInBatches()
        {
            var dest = new DataTable();
            dest.Columns.Add("Name", typeof(string));
            dest.Columns.Add("Amount", typeof(decimal));
            dest.Columns.Add("Count", typeof(int));
            dest.Columns.Add("Active", typeof(bool));
            dest.Columns.Add("When", typeof(DateTime));
            string path = Path.GetTempFileName();
            // Fields are tab-separated in the column order of dest. Row b has empty Amount and
            // Count fields and the text False, and row c holds only a name.
            File.WriteAllText(path, "a\t1.5\t2\t1\t2020-01-01\nb\t\t\tFalse\nc\n");
            try
            {
                var reader = new BCPFileReader(path, dest);
                // Each batch holds at most the requested number of rows. Here "1.5" becomes a
                // decimal and "1" becomes true, while both empty fields and the date text come
                // back as DBNull.
                DataTable first = reader.ReadData(2);
                Assert.Equal(2, first.Rows.Count);
                Assert.Equal(1.5m, first.Rows[0]["Amount"]);
                Assert.Equal(true, first.Rows[0]["Active"]);
                Assert.Equal(DBNull.Value, first.Rows[0]["When"]);
                Assert.Equal(DBNull.Value, first.Rows[1]["Count"]);
                Assert.Equal(false, first.Rows[1]["Active"]);

                // The second call returns only row c. RowsRead counts this batch (1),
                // TotalRowsRead counts all rows (3), and fields missing from a line are DBNull.
                // The assertion that dest stays empty shows that dest only gives the schema.
                DataTable rest = reader.ReadData(2);
                Assert.Equal(1, reader.RowsRead);
                Assert.Equal(3, reader.TotalRowsRead);
                Assert.Equal(DBNull.Value, rest.Rows[0]["Amount"]);
                Assert.Empty(dest.Rows);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TableParameters_AndModelsFromRows()
        {
            var db = new Quavozo.K2.Server.DynamicTerminology();
            // A null list gives an empty table, and two ids give two rows.
            Assert.Empty(db.GetIdDataTable(null).Rows);
            Assert.Equal(2, db.GetIdDataTable(new List<int> { 4, 5 }).Rows.Count);
            // The null Id is stored as DBNull, and ParentId 3 is kept as it is.
            DataTable cache = db.GetCacheVerificationDataTable(new List<CacheVerificationData> { new CacheVerificationData { OFF_Id = 1, CacheType = Quavozo.K2.Model.RefreshDataMessage.DataTypes.PriceLists, Id = null, ParentId = 3 } });
            Assert.Equal(DBNull.Value, cache.Rows[0]["Id"]);
            Assert.Equal(3, cache.Rows[0]["ParentId"]);

            var dt = new DataTable();
            // Columns whose names end in Id are int and the others are bool, so CAT_Default and
            // CAT_Active are flags.
            foreach (string c in new[] { "OFF_Id", "CAT_Id", "CAT_Default", "CAT_Active" }) dt.Columns.Add(c, c.EndsWith("Id") ? typeof(int) : typeof(bool));
            dt.Columns.Add("CAT_Name", typeof(string));
            foreach (string c in new[] { "CAT_Volume", "CAT_Area", "CAT_Weight", "CAT_LoadMeter" }) dt.Columns.Add(c, typeof(int));
            dt.Rows.Add(1, 7, true, false, "Pallet", 10, DBNull.Value, 500, DBNull.Value);
            var ds = new DataSet();
            ds.Tables.Add(dt);

            // Rows map to CapacityType by column name: CAT_Default true shows up as IsDefault, and
            // DBNull becomes a null property. A DataSet with no table gives null, not an empty
            // list.
            var model = Assert.Single(Quavozo.K2.Server.DatabaseAccess.LoadModels<Quavozo.K2.Model.CapacityType>(ds));
            Assert.Equal("Pallet", model.CAT_Name);
            Assert.True(model.IsDefault);
            Assert.Equal(10, model.CAT_Volume);
            Assert.Null(model.CAT_Area);
            Assert.Null(Quavozo.K2.Server.DatabaseAccess.LoadModels<Quavozo.K2.Model.CapacityType>(new DataSet()));
        }

        [Fact]
        public void ComponentCall_WithNoServer_EndsInSqlClientConnectionError()
        {
            // Nothing listens on port 1, so SqlClient's connect fails at once.
            ConnectionStringOfficeAndTerminology.ManualConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=k2;User ID=k2;Password=k2;Connect Timeout=2";
            // The connection attempts are written to the console, so output goes to a
            // StringWriter, and the original writer is restored before the log is checked.
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                // GetAllAccounts returns null when no connection can be opened, instead of
                // throwing.
                Assert.Null(new Quavozo.K2.Server.Economy.RuleFormTypeCache().GetAllAccounts(1));
            }
            finally
            {
                Console.SetOut(console);
                ConnectionStringOfficeAndTerminology.ManualConnectionString = null;
            }
            Assert.Contains("ConnectionPool.OpenConnection: attempt 1 failed", log.ToString());
        }
    }
}

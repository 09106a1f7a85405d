using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using Quavozo.K2.Server;
using Quavozo.K2.Server.XMLImport;
using Xunit;

namespace Quavozo.K2.Tests.Part008
{
    public class ImportTests
    {
        [Fact]
        public void CombinedAsString_VarcharMaxColumn_KeepsValue()
        {
            var row = new TableRowData();
            row["ABC_Text"] = new TableRowDataValue { Value = "'hello'" };
            row["ABC_Note"] = new TableRowDataValue { Value = "NULL" };
            var sizes = new Dictionary<string, int> { { "ABC_Text", -1 }, { "ABC_Note", -1 } };

            Assert.Equal("ABC_Text='hello',ABC_Note=NULL", row.CombinedAsString(sizes));
        }

        [Fact]
        public void DeleteUnusedRow_WithNothingToDelete_ReportsSuccess()
        {
            // A deleteNotIncluded table that imported no rows runs no delete statement.
            MethodInfo deleteUnusedRow = typeof(Import).GetMethod("DeleteUnusedRow", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] args = { 1, "ABC_Test", "ABC_Id", new List<IdValue>(), "", false, "" };

            Assert.True((bool)deleteUnusedRow.Invoke(new Import(), args));
            Assert.Equal("", args[6]);
        }

        [Fact]
        public void ProcessTableNode_SelfReferenceToRowNotInFile_Finishes()
        {
            // Row 1's parent is row 99, which this file does not hold.
            var doc = new XmlDocument();
            doc.LoadXml("<table name=\"ABC_Test\" identityInsert=\"false\" identityColumn=\"true\" officeId=\"false\">"
                + "<row ABC_Id=\"1\"><column name=\"ABC_ABC_Id\" valueType=\"int\">99</column></row></table>");
            var import = new Import { ManualDatabaseSettings = new ManualDatabaseSettings("Data Source=127.0.0.1,1;Initial Catalog=k2;User ID=k2;Password=k2;Connect Timeout=2") };
            MethodInfo processTableNode = typeof(Import).GetMethod("ProcessTableNode", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] args = { doc.DocumentElement, "", 0, false, "" };

            Task<object> run = Task.Run(() => processTableNode.Invoke(import, args));

            Assert.True(run.Wait(TimeSpan.FromSeconds(30)));
            // No server takes the insert: the table reports the failed row, though the run goes on.
            Assert.False((bool)run.Result);
        }

        [Fact]
        public void ProcessTableNode_SubqueryFails_RowIsNotWritten()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<table name=\"ABC_Test\" identityInsert=\"false\" identityColumn=\"true\" officeId=\"false\">"
                + "<row ABC_Id=\"1\"><column name=\"ABC_DEF_Id\" valueType=\"int\">(select DEF_Id from DEF_Test)</column></row></table>");
            var import = new Import();
            // A connection that was never opened, as if it were the one of an open transaction:
            // each statement fails at once and is reported.
            ProcedureCallTests.TransactionConnection.SetValue(import, new SqlConnection());
            var errors = new List<string>();
            import.NewStatus += (sender, e) => { if (e.Error) errors.Add(e.Text); };
            MethodInfo processTableNode = typeof(Import).GetMethod("ProcessTableNode", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] args = { doc.DocumentElement, "", 0, false, "" };

            Assert.False((bool)processTableNode.Invoke(import, args));
            // Only the query's error: no insert is tried with a value that the query did not give.
            Assert.Single(errors);
        }
    }
}

using System.Collections.Generic;
using System.Reflection;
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
    }
}

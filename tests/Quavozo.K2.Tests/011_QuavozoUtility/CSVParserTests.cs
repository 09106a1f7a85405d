/*
 * Tests for CSVParser against files written through TempFiles. Parse groups split lines into a
 * dictionary keyed by their first field. ParseUserOut builds one DataTable per group, using each
 * group's first line as the header. ParseWLIError builds an ERROR table with extra message
 * columns. Every parse method is also checked for a path whose directory does not exist.
 */
using System.IO;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class CSVParserTests
    {
        [Fact]
        public void Parse_GroupsLinesByFirstField_StripsQuotes_SkipsEmptyLines()
        {
            // Disposing TempFiles deletes the written file even when an assertion fails.
            using (var tmp = new TempFiles())
            {
                // The content mixes quoted fields, both ';' and ',' separators, a blank line and a
                // line whose first field is empty.
                var parser = new CSVParser { PathToFile = tmp.Write("\"ET\";\"MOTOR\",CHASSIS\n\nET;MOTOR;BOX;True\nXY,T2\n;ignored\n") };

                var tables = parser.Parse();

                // The line starting with ';' has an empty first field and creates no key, and keys
                // keep the order in which they first appear.
                Assert.Equal(new[] { "ET", "XY" }, tables.Keys);
                // Without SplitChars, both ';' and ',' split fields and the quotes are removed.
                Assert.Equal(new[] { "ET", "MOTOR", "CHASSIS" }, tables["ET"][0]);
                Assert.Equal(new[] { "ET", "MOTOR", "BOX", "True" }, tables["ET"][1]);
            }
        }

        [Fact]
        public void Parse_UsesSplitCharsWhenSet()
        {
            using (var tmp = new TempFiles())
            {
                // With SplitChars set to '|', commas and semicolons stay inside the field.
                var parser = new CSVParser { PathToFile = tmp.Write("A|b,c;d\n"), SplitChars = new[] { '|' } };

                Assert.Equal(new[] { "A", "b,c;d" }, parser.Parse()["A"][0]);
            }
        }

        [Fact]
        public void ParseUserOut_FirstLineOfAGroupNamesTableAndColumns()
        {
            using (var tmp = new TempFiles())
            {
                var parser = new CSVParser { PathToFile = tmp.Write("H;Tab;Col1;Col2\nH;Tab;v1;v2\nH;Tab;v3;v4\nK;Other;X\n") };

                var ds = parser.ParseUserOut();

                    // The table is named after the second field, and the header fields after the
                    // group key (Tab, Col1, Col2) become the column names.
                    var t = ds.Tables["Tab"];
                Assert.Equal(new[] { "Tab", "Col1", "Col2" }, new[] { t.Columns[0].ColumnName, t.Columns[1].ColumnName, t.Columns[2].ColumnName });
                    // The header line is not a row, so Rows[1] is the third input line.
                    Assert.Equal("v3", t.Rows[1]["Col1"]);
                // Group K has only one line, which is used as the header, so its table has no
                // rows.
                Assert.Empty(ds.Tables["Other"].Rows);
            }
        }

        [Fact]
        public void ParseUserOut_LaterLineWithMoreFields_KeepsItsRow()
        {
            using (var tmp = new TempFiles())
            {
                var parser = new CSVParser { PathToFile = tmp.Write("ET;MOTOR;Snapshot;CHASSIS NUMBER\nET;MOTOR;Snapshot;BOX;True\n") };

                var t = parser.ParseUserOut().Tables["MOTOR"];

                // The data line has four fields after the key against three in the header, and the
                // row still keeps all four values.
                Assert.Equal(new object[] { "MOTOR", "Snapshot", "BOX", "True" }, t.Rows[0].ItemArray);
            }
        }

        [Fact]
        public void ParseWLIError_AddsHundredExtendedMessageColumns()
        {
            using (var tmp = new TempFiles())
            {
                var parser = new CSVParser { PathToFile = tmp.Write("CODE;TEXT\n\"E1\";bad,value\n") };

                var t = parser.ParseWLIError().Tables["ERROR"];

                // The two header columns plus 100 extended message columns give 102, so the last
                // one, at index 101, is EXTENDEDERRMSG100.
                Assert.Equal(102, t.Columns.Count);
                Assert.Equal("EXTENDEDERRMSG100", t.Columns[101].ColumnName);
                Assert.Equal("E1", t.Rows[0]["CODE"]);
                // Here the comma stays inside the value, unlike in Parse, while the quotes around
                // E1 are still removed.
                Assert.Equal("bad,value", t.Rows[0]["TEXT"]);
            }
        }

        [Fact]
        public void MissingFile_ReturnsNull()
        {
            var parser = new CSVParser { PathToFile = Path.Combine(Path.GetTempPath(), "no-such-dir-k2", "x.csv") };

            // Each parse method returns null for the missing path instead of throwing.
            Assert.Null(parser.Parse());
            Assert.Null(parser.ParseUserOut());
            Assert.Null(parser.ParseWLIError());
        }
    }
}

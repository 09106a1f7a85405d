/*
 * Tests server-side parsing: DispatchV2.ParseDataContainer turning a DataSet into dispatch data,
 * and reading system data from an old-style XML settings file.
 */
using System;
using System.Data;
using System.IO;
using Quavozo.K2.Server;
using Quavozo.K2.Server.Dispatching;
using Xunit;

namespace Quavozo.K2.Tests.Part008
{
    public class DataParsingTests
    {
        [Fact]
        public void ParseDataContainer_KeepsParsingPastPackageStubWithoutScanningStub()
        {
            var stubs = new DataTable();
            stubs.Columns.Add("Data", typeof(int));
            foreach (string c in new[] { "OFF_Id", "PAC_Id", "PAC_DEL_Id" }) stubs.Columns.Add(c, typeof(int));
            stubs.Columns.Add("PAC_MissingSince", typeof(DateTime));
            // The row's Data value picks how the row is parsed. The test needs the call to return,
            // with no delivery scanning stub built from a package row whose PAC_MissingSince is
            // null.
            stubs.Rows.Add(39, 1, 5, 9, DBNull.Value);
            var ds = new DataSet();
            ds.Tables.Add(stubs);

            var data = new DispatchV2().ParseDataContainer(ds);

            Assert.Empty(data.DeliveryScanningStubs);
        }

        [Fact]
        public void GetSystemDataFromOldSettingsFile_WithNoOffices_ReturnsEmptyData()
        {
            // The settings file has an empty offices node. The result still carries a System
            // object and no program installations, and finally deletes the temporary file even
            // when an assertion fails.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<quavozo><k2><server><offices></offices></server></k2></quavozo>");
            try
            {
                var data = new ConnectionStringOfficeAndTerminology().GetSystemDataFromOldSettingsFile(path);

                Assert.Empty(data.BinaryProgramInstallations);
                Assert.NotNull(data.System);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}

/*
 * Tests parsing of the XML settings files the server reads: the main K2 settings with offices,
 * terminologies and customer import configuration, the update-server and message-server settings,
 * and connection-string cleanup. The constructor creates a fresh temporary directory for each test
 * and Dispose deletes it recursively. Write puts a named file into that directory and returns its
 * path, so a test can overwrite the same file name to parse a second variant.
 */
using System;
using System.IO;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Part008
{
    public class SettingsFileTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, and the Guid in "N" form (32 hex digits, no
        /// hyphens) gives each one a separate directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "k2-008-" + Guid.NewGuid().ToString("N"));

        public SettingsFileTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        private string Write(string name, string xml)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void IniFileData_ReadsOfficesTerminologiesAndCustomerImports()
        {
            string path = Write("Quavozo.K2.Settings.xml",
                "<quavozo><k2><server><offices>" +
                "<office OFF_Id='2' name='North' default='false' connect='Data Source=localhost;Initial Catalog=k2_north' port='x1' />" +
                "</offices></server></k2></quavozo>");
            // The office with the non-numeric port is dropped as a whole, not just its port, which
            // leaves Offices empty.
            Assert.Empty(new IniFileData(path).Offices); // a bad port is logged, not thrown

            // The second file has office 2 with a bad fileRetrieverPort and localCall false,
            // office 1 as default with pooling off and port 8010, a duplicate OFF_Id 1, one
            // terminology, and a customer import with a non-numeric interval.
            path = Write("Quavozo.K2.Settings.xml",
                "<quavozo><k2><server><offices>" +
                "<office OFF_Id='2' name='North' default='false' connect='Data Source=localhost;Initial Catalog=k2_north' fileRetrieverPort='x' localCall='false' />" +
                "<office OFF_Id='1' name='Main' default='true' connect='Data Source=localhost;Initial Catalog=k2_main' connectionPool='false' port='8010' />" +
                "<office OFF_Id='1' name='Again' default='false' connect='ignored' />" +
                "</offices><terminologies><terminology DTT_Id='3' name='Standard' default='true' /></terminologies></server>" +
                "<customerimportservice><customer_config OFF_Id='1' connectionInterval='abc' class='Csv' /></customerimportservice>" +
                "</k2></quavozo>");

            var data = new IniFileData(path);

            // The duplicate entry for OFF_Id 1 ("Again") is not added, which leaves two offices,
            // and DefaultOrFirstOffice picks the one flagged default.
            Assert.Equal(2, data.Offices.Count);
            Assert.Equal("Main", data.DefaultOrFirstOffice.Name);
            Assert.False(data.DefaultOrFirstOffice.ConnectionPool);
            // Main has no localCall attribute, so it defaults to true.
            Assert.True(data.DefaultOrFirstOffice.LocalCall);
            Assert.Equal(8010, data.DefaultOrFirstOffice.MessageServerPort);
            IniFileData.Office north = data.Offices.Find(o => o.OFF_Id == 2);
            Assert.False(north.LocalCall);
            // A bad fileRetrieverPort becomes 0 and the office is kept, unlike the bad port above.
            // The omitted connectionPool defaults to true.
            Assert.Equal(0, north.FileRetrieverPort);
            Assert.True(north.ConnectionPool);
            Assert.Equal("Standard", data.Terminologies[0].Name);
            // Nodes outside server, such as customerimportservice, are kept as text in ExtraData
            // under an xml root. The static CustomerImports list is filled during the parse, and
            // the bad interval "abc" becomes 60.
            Assert.StartsWith("<xml><customerimportservice>", data.ExtraData);
            var import = Assert.Single(CustomerImportServicesInifileData.CustomerImports);
            Assert.Equal(60, import.ConnectionInterval);
            Assert.Equal("Csv", import.Class);
            // A missing file makes ParseSettingsFile return false rather than throw.
            Assert.False(data.ParseSettingsFile(Path.Combine(_dir, "missing.xml")));

            // The old-settings reader run on the same file also finds two offices and terminology
            // id 3.
            var simple = new ConnectionStringOfficeAndTerminology().GetOfficeAndTerminologyDataFromOldSettingsFile(path);
            Assert.Equal(2, simple.Offices.Count);
            Assert.Equal(3, simple.Terminologies[0].DTT_Id);
        }

        [Fact]
        public void UpdateAndMessageServerSettings_ReadTheirNodes()
        {
            Write("Quavozo.Update.Server.Settings.xml",
                "<quavozo><update><client remoteServerAddress='http://localhost:8090/' remoteServerPort='8090' downloadRoot='updates' /></update></quavozo>");
            // UpdateServerIniFileData takes a directory and reads the file with the fixed name
            // written above. The port attribute is parsed to an int.
            var update = new UpdateServerIniFileData(_dir);
            Assert.Equal("http://localhost:8090/", update.RemoteServerAddress);
            Assert.Equal(8090, update.RemoteServerPort);
            Assert.Equal("updates", update.DownloadRoot);

            string path = Write("Quavozo.K2.Message.Server.Settings.xml",
                "<quavozo><k2><messageServer><listeners><listener port='9000' signalrenabled='false' /><listener port='9001' signalrurl='http://localhost:9001/' /></listeners></messageServer></k2>" +
                "<diagnostics port='7000.9' /></quavozo>");
            // The first listener has signalrenabled false. The second omits it but gives a URL,
            // and it still uses SignalR. The diagnostics port '7000.9' keeps only its integer
            // part, 7000.
            var message = new MessageServerIniFileData(path);
            Assert.Equal(2, message.Listeners.Count);
            Assert.False(message.Listeners[0].UseSignalR);
            Assert.True(message.Listeners[1].UseSignalR);
            Assert.Equal("http://localhost:9001/", message.Listeners[1].SignalRUrl);
            Assert.Equal(7000, message.DiagnosticsPort);
            // Unlike IniFileData, a missing message-server file throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => new MessageServerIniFileData(Path.Combine(_dir, "none.xml")));
        }

        [Fact]
        public void ConnectionStrings_AreCleanedAndNamed()
        {
            // The Pooling and application name keys are removed whatever their case, and so is the
            // trailing semicolon, while the other pairs keep their order.
            Assert.Equal("Server=a;Database=b", ConnectionStringOfficeAndTerminology.CleanConnectionString("Server=a;Pooling=false;application name=X;Database=b;"));
            string improved = ConnectionStringOfficeAndTerminology.ImproveConnectionString("Server=a;Application Name=Old");
            // The old Application Name value is replaced, and the new one comes after Server=a.
            Assert.StartsWith("Server=a;Application Name=", improved);
            Assert.DoesNotContain("Old", improved);
        }
    }
}

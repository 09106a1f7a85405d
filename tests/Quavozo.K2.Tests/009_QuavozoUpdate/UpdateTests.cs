/*
 * Integration tests for the update and licence client code against servers hosted in-process on
 * localhost. UpdateServerFixture is shared by all tests of UpdateTests through IClassFixture. It
 * lays out version 5.2 with an empty Client folder and version 5.3 with Client and Map files under
 * a temporary root, starts UpdateServer.Program on a free port and points the static Settings at
 * it; Dispose closes the hosts and deletes the root. Tests that point Settings elsewhere restore
 * it in finally, so the tests that follow still reach the fixture's server. Each test instance
 * builds its own UpdateServerProxy from the fixture's address and download folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using Quavozo.K2.Model.Tables;
using Quavozo.Update;
using Quavozo.Update.Server.Common.Data;
using Quavozo.Update.ServerClient;
using UpdateServer;
using Xunit;

namespace Quavozo.K2.Tests.QuavozoUpdate
{
    /// <summary>
    /// The update-server and licence-server stand-ins on localhost, serving versions 5.2 and 5.3
    /// from a temporary folder; Settings point 009 at them.
    /// </summary>
    public class UpdateServerFixture : IDisposable
    {
        /// <summary>
        /// Everything the tests write, including the download folder and uploads, goes under this
        /// unique root, so Dispose removes all of it.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "k2update" + Guid.NewGuid().ToString("N"));
        public readonly string Server;
        public readonly string DownloadFolder;
        readonly ServiceHost[] _hosts;

        public static int FreePort()
        {
            // Binding to port 0 lets the OS choose a free loopback port. The listener is stopped
            // right away so the caller can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it, and the
        /// SqlClient calls of later tests on that thread fail on it: hosts open on a thread of their own.
        /// </summary>
        public static void OpenOnOwnThread(Action open)
        {
            // LongRunning runs the action on a dedicated thread rather than a pool thread. Wait
            // blocks until the open finishes and rethrows any failure as an AggregateException.
            Task.Factory.StartNew(open, TaskCreationOptions.LongRunning).Wait();
        }

        public UpdateServerFixture()
        {
            Directory.CreateDirectory(Path.Combine(Root, "5.2", "Client"));
            Directory.CreateDirectory(Path.Combine(Root, "5.3", "Client"));
            Directory.CreateDirectory(Path.Combine(Root, "5.3", "Map"));
            File.WriteAllText(Path.Combine(Root, "5.3", "Client", "client.txt"), "client 5.3");
            File.WriteAllText(Path.Combine(Root, "5.3", "Map", "map.txt"), "map 5.3");
            int port = FreePort();
            ServiceHost[] hosts = null;
            // hosts is assigned inside the lambda, and the Wait in OpenOnOwnThread makes sure the
            // assignment is done before hosts is read on the next line.
            OpenOnOwnThread(() => hosts = UpdateServer.Program.Start(Root, port));
            _hosts = hosts;
            Server = "localhost:" + port;
            DownloadFolder = Path.Combine(Root, "download");
            Settings.SetValues(Server, DownloadFolder);
        }

        public void Dispose()
        {
            foreach (var host in _hosts)
                host.Close();
            Directory.Delete(Root, true);
        }
    }

    public class UpdateTests : IClassFixture<UpdateServerFixture>
    {
        /// <summary>
        /// Every request uses this office id, so uploads land in uploads/office-1 under the root.
        /// </summary>
        const string OfficeGuid = "office-1";
        readonly UpdateServerFixture _server;
        readonly UpdateServerProxy _proxy;

        public UpdateTests(UpdateServerFixture server)
        {
            _server = server;
            _proxy = new UpdateServerProxy(server.Server, server.DownloadFolder);
        }

        [Fact]
        public void VersionCheck_UpToDate_FindsNoNewVersion()
        {
            // 5.3 is the highest version the fixture serves.
            Assert.Equal("5.3", _proxy.GetTargetVersion(OfficeGuid));
            Assert.False(_proxy.NewVersionAvailable("5.3", OfficeGuid));
        }

        [Fact]
        public void VersionCheck_NewerVersion_DownloadsItFolderByFolder()
        {
            var folders = new List<string>();
            _proxy.FileDownloaded += (sender, e) => folders.Add(e.FileName);

            // 5.2 is older than the target, so a new version is available. GetBinaries raises
            // FileDownloaded once per version folder in no fixed order, which is why the names are
            // sorted before they are compared.
            Assert.True(_proxy.NewVersionAvailable("5.2", OfficeGuid));
            Assert.True(_proxy.GetBinaries(_proxy.GetTargetVersion(OfficeGuid), OfficeGuid));

            Assert.Equal(new[] { "Client", "Map" }, folders.OrderBy(f => f));
            Assert.Equal("map 5.3", File.ReadAllText(Path.Combine(_server.DownloadFolder, "Map", "map.txt")));
        }

        [Fact]
        public void VersionCheck_AsksTheServerTheProxyWasBuiltFor()
        {
            // Settings now point at a free port where nothing listens. The proxy still answers
            // 5.3, which shows that it keeps the address given to its constructor.
            Settings.SetValues("localhost:" + UpdateServerFixture.FreePort(), _server.DownloadFolder);
            try
            {
                Assert.Equal("5.3", _proxy.GetTargetVersion(OfficeGuid));
            }
            finally
            {
                Settings.SetValues(_server.Server, _server.DownloadFolder);
            }
        }

        [Fact]
        public void DownloadVersion_WholeVersion_AndUnknownVersionFails()
        {
            // The whole of 5.3 is written into the download folder. The unknown version 9.9 gives
            // false.
            Assert.True(_proxy.GetBinariesFull("5.3", OfficeGuid));
            Assert.Equal("client 5.3", File.ReadAllText(Path.Combine(_server.DownloadFolder, "Client", "client.txt")));

            Assert.False(_proxy.GetBinariesFull("9.9", OfficeGuid));
        }

        [Fact]
        public void DownloadVersion_TheRunningVersion_NeedsNoDownload()
        {
            string errorMessage = "";
            string destination = Path.Combine(_server.Root, "running");

            // Asking for Util.Version, the running version, reports success without creating the
            // destination folder.
            Assert.True(new UpdateProgram().DownloadVersion(1, BDP_BinaryDataProgram.ClientGeneral, destination, Quavozo.Utility.Util.Version, ref errorMessage));
            Assert.False(Directory.Exists(destination));
        }

        [Fact]
        public void CheckForUpdate_WithoutUpdateArgument_OnlyChecksTheOfficeVersion()
        {
            string destination = Path.Combine(_server.Root, "no-update");

            // With only a destination and a version, and no update argument, the call returns
            // false and no destination folder appears.
            Assert.False(new UpdateProgram().CheckForUpdate(BDP_BinaryDataProgram.ClientGeneral, new[] { "/destinationfolder=" + destination, "/version=5.3" }));
            Assert.False(Directory.Exists(destination));
        }

        [Fact]
        public void CopyFiles_CopiesEveryFileAndReportsEach()
        {
            string source = Path.Combine(_server.Root, "copy-source");
            string destination = Path.Combine(_server.Root, "copy-destination");
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(destination);
            File.WriteAllText(Path.Combine(source, "a.txt"), "new a");
            File.WriteAllText(Path.Combine(source, "b.txt"), "b");
            File.WriteAllText(Path.Combine(destination, "a.txt"), "old a");
            var done = new List<FileDoneEventArgs>();
            var copy = new Copy();
            copy.FileDone += (sender, e) => done.Add(e);
            string errorMessage = "";

            // a.txt already exists in the destination and is overwritten. FileDone fires once per
            // file, with Index 1 and then 2, and neither call reports an error.
            Assert.True(copy.CopyFiles(source, destination, false, ref errorMessage));

            Assert.Equal("new a", File.ReadAllText(Path.Combine(destination, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(destination, "b.txt")));
            Assert.Equal(new[] { 1, 2 }, done.Select(e => e.Index));
            Assert.All(done, e => Assert.False(e.Error));
        }

        [Fact]
        public void UploadFile_WritesEachPieceAtItsOffset()
        {
            Assert.True(_proxy.UploadFile(OfficeGuid, "k2.bak", new byte[] { 1, 2, 3 }, 0));
            // The second piece is written at offset 3, right after the first three bytes, so the
            // server file reads 1 to 5.
            Assert.True(_proxy.UploadFile(OfficeGuid, "k2.bak", new byte[] { 4, 5 }, 3));

            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(Path.Combine(_server.Root, "uploads", OfficeGuid, "k2.bak")));
        }

        [Fact]
        public void LicenceReport_Refused_ButEmptyReportSendsNothing()
        {
            string errorMessage = "";
            var proxy = new LicenseServerProxy();

            // The fixture's licence server refuses a log list and the proxy reports false. An
            // empty list reports success.
            Assert.False(proxy.AcceptDispatchLog(new List<LicensingDispatchLog> { new LicensingDispatchLog() }, ref errorMessage));
            Assert.True(proxy.AcceptDispatchLog(new List<LicensingDispatchLog>(), ref errorMessage));
        }

        public class CountingLicenseServer : LicenseServerStandIn
        {
            /// <summary>
            /// The service host creates its own instances of the service type, so the test cannot
            /// hold a reference to one. A static list collects the block sizes across calls
            /// instead.
            /// </summary>
            public static readonly List<int> Blocks = new List<int>();

            public override bool AcceptDispatchLog(List<LicensingDispatchLog> logs)
            {
                Blocks.Add(logs.Count);
                return true;
            }
        }

        [Fact]
        public void LicenceReport_SentInBlocksOf1000()
        {
            string server = "localhost:" + UpdateServerFixture.FreePort();
            var host = new ServiceHost(typeof(CountingLicenseServer), new Uri("http://" + server + "/LicenseServer"));
            // MaxReceivedMessageSize is raised from the default of 65536 bytes so that a block of
            // 1000 logs is not rejected for its size.
            host.AddServiceEndpoint(typeof(Quavozo.Update.Server.Common.ILicenseServer), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            UpdateServerFixture.OpenOnOwnThread(host.Open);
            // The LicenseServerProxy below is created after Settings point at this host, so its
            // calls reach the counting server.
            Settings.SetValues(server, _server.DownloadFolder);
            try
            {
                string errorMessage = "";
                // 2500 logs split into blocks of at most 1000 give three calls: 1000, 1000 and
                // 500.
                var logs = Enumerable.Range(0, 2500).Select(i => new LicensingDispatchLog { DeliveryId = i }).ToList();

                Assert.True(new LicenseServerProxy().AcceptDispatchLog(logs, ref errorMessage));
                Assert.Equal(new[] { 1000, 1000, 500 }, CountingLicenseServer.Blocks);
            }
            finally
            {
                Settings.SetValues(_server.Server, _server.DownloadFolder);
                host.Close();
            }
        }

        [Fact]
        public void UploadedFileCache_MatchesSameNameAndSameBytesOnly()
        {
            string first = Path.Combine(_server.Root, "cache1", "x.dll");
            string same = Path.Combine(_server.Root, "cache2", "x.dll");
            string changed = Path.Combine(_server.Root, "cache3", "x.dll");
            foreach (var path in new[] { first, same, changed })
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(first, "one");
            File.WriteAllText(same, "one");
            File.WriteAllText(changed, "two");
            var cache = new UploadedFileCache();
            // The file is registered under id 7. A lookup matches only a file with the same name
            // and the same bytes, so the copy in cache2 returns id 7 and the changed copy in
            // cache3 returns null.
            cache.AddFile(7, first);

            Assert.Equal(7, cache.GetFileIfExists(same).BDF_Id);
            Assert.Null(cache.GetFileIfExists(changed));
        }
    }
}

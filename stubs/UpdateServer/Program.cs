// Starts the update-server and licence-server stand-ins on http://localhost:<port>/UpdateServer
// and /LicenseServer (the addresses the clients build from SYS_UpdateServer = "localhost:<port>").
// Usage: mono UpdateServer.exe <versions folder> [port]
using System;
using System.ServiceModel;
using Quavozo.Update.Server.Common;

namespace UpdateServer
{
    public class Program
    {
        /// <summary>
        /// Opens both services in this process; close the returned hosts to stop them.
        /// </summary>
        public static ServiceHost[] Start(string root, int port)
        {
            UpdateServerStandIn.Root = root;
            var binding = new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = 209715200L };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var update = new ServiceHost(typeof(UpdateServerStandIn), new Uri("http://localhost:" + port + "/UpdateServer"));
            update.AddServiceEndpoint(typeof(IUpdateServer), binding, "");
            var license = new ServiceHost(typeof(LicenseServerStandIn), new Uri("http://localhost:" + port + "/LicenseServer"));
            license.AddServiceEndpoint(typeof(ILicenseServer), binding, "");
            update.Open();
            license.Open();
            return new[] { update, license };
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: UpdateServer.exe <versions folder> [port]");
                return;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 8731;
            var hosts = Start(args[0], port);
            Console.WriteLine("Update server stand-in on http://localhost:" + port + "/UpdateServer serving " + args[0] + "; Enter stops it.");
            Console.ReadLine();
            foreach (var host in hosts)
                host.Close();
        }
    }
}

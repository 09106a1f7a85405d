using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Quavozo.K2.Server;
using Util = Quavozo.Utility.Util;

namespace Quavozo.K2.Api
{
    /// <summary>
    /// The K2 server program: reads Quavozo.K2.Settings.xml beside it and serves the parameter
    /// classes on the HTTP prefix that the settings name.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            IniFileData.AssignedSettingsFilePath = AppDomain.CurrentDomain.BaseDirectory;
            IniFileData settings = new IniFileData();
            if (settings.Offices.Count == 0)
            {
                Console.Error.WriteLine("No office in " + IniFileData.SettingsFilePath);
                return 1;
            }

            string prefix = ReadPrefix(IniFileData.SettingsFilePath);
            Dispatcher dispatcher = new Dispatcher(settings);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("K2 server listening on " + prefix);

            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                Task.Run(() => Serve(dispatcher, context));
            }
            return 0;
        }

        /// <summary>
        /// The prefix stands in the settings file as &lt;api prefix="http://localhost:PORT/"/&gt; under quavozo/k2.
        /// </summary>
        public static string ReadPrefix(string settingsFilePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(settingsFilePath);
            XmlNode node = doc.DocumentElement.SelectSingleNode("/quavozo/k2/api/@prefix");
            return node != null ? node.Value : "http://localhost:8085/";
        }

        private static void Serve(Dispatcher dispatcher, HttpListenerContext context)
        {
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                DispatchResult result = dispatcher.Dispatch(context.Request.Url.AbsolutePath, body);
                byte[] answer = Encoding.UTF8.GetBytes(result.Json);
                context.Response.StatusCode = result.StatusCode;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Util.LogError(e);
                context.Response.Abort();
            }
        }
    }
}

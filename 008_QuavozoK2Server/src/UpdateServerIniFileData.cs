/*
 * Reads update-client settings from the XML settings file in a given folder. The constructor
 * copies three attributes of the /quavozo/update/client element. If that element is absent, the
 * properties keep their defaults of null and 0.
 */
using System.Xml;

namespace Quavozo.K2.Server
{
    public class UpdateServerIniFileData
    {
        public string RemoteServerAddress { get; set; }
        public int RemoteServerPort { get; set; }
        public string DownloadRoot { get; set; }

        public UpdateServerIniFileData(string path)
        {
            var selectedFile = System.IO.Path.Combine(path, "Quavozo.Update.Server.Settings.xml");

            XmlDocument document = new XmlDocument();
            document.Load(selectedFile);

            XmlNode node = document.DocumentElement.SelectSingleNode("/quavozo/update/client");

            if (node != null)
            {
                RemoteServerAddress = node.Attributes["remoteServerAddress"].Value;
                // XmlConvert parses with invariant rules. If any of the three attributes is
                // missing, reading its Value throws NullReferenceException.
                RemoteServerPort = XmlConvert.ToInt32(node.Attributes["remoteServerPort"].Value);
                DownloadRoot = node.Attributes["downloadRoot"].Value;
            }
        }
    }
}

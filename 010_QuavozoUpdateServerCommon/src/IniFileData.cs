/*
 * Builds the settings file path from a static directory or the current directory, then reads one
 * XML element's attributes into properties according to the requested perspective.
 * AssignedSettingsFilePath must be set before construction to take effect, and it is shared by
 * every instance.
 */
using System;
using System.Xml;
using Quavozo.Utility;

namespace Quavozo.Update.Server.Common
{
    /// <summary>
    /// Settings read from Quavozo.Update.Server.Settings.xml. Only the properties for the chosen
    /// Perspective are filled; the others keep their defaults (null or 0).
    /// </summary>
    public class IniFileData
    {

        public String RemoteServerAddress { get; set; }
        public int RemoteServerPort { get; set; }
        public String DownloadRoot { get; set; }
        public String UploadRoot { get; set; }

        public string ConnectionString { get; set; }
        public int PortForPublishing { get; set; }
        public string RootPath { get; set; }

        public enum Perspective { None, Server, Client }

        /// <summary>
        /// Treated as a directory: the fixed file name is appended to it.
        /// </summary>
        static public string AssignedSettingsFilePath { get; set; }

        public IniFileData( Perspective p ) 
        {
            string filePath;

            // Null and empty both fall back to Util.GetCurrentDirectory().
            if (AssignedSettingsFilePath == null || AssignedSettingsFilePath == "")
            {
                filePath = Util.GetCurrentDirectory();
            }
            else
            {
                filePath = AssignedSettingsFilePath;
            }

            // Ensures a separator before the file name. For example, "C:\cfg" becomes
            // "C:\cfg\Quavozo.Update.Server.Settings.xml".
            if (!filePath.EndsWith("\\")) filePath += "\\";
            filePath += "Quavozo.Update.Server.Settings.xml";

            LoadInifileData(p, filePath);
        }

        private void LoadInifileData(Perspective p, string settingsFilePath)
        {
            // None returns before the file is opened, so the file need not exist for that
            // perspective.
            if (p == Perspective.None) return;

            XmlDocument doc = new XmlDocument();
            // Throws if the file is missing or is not well-formed XML.
            doc.Load(settingsFilePath);

            XmlNode node;
            
            if( p == Perspective.Client )
            {
                // The path is absolute, so it is matched from the document root even though it is
                // run on DocumentElement; a missing element or attribute leaves node or the
                // attribute null and the next access throws NullReferenceException.
                node = doc.DocumentElement.SelectSingleNode("/quavozo/update/client");
                RemoteServerAddress = node.Attributes["remoteServerAddress"].Value;
                // XmlConvert.ToInt32 throws FormatException for a non-integer value such as "80a";
                // the server port below is parsed the same way.
                RemoteServerPort = XmlConvert.ToInt32(node.Attributes["remoteServerPort"].Value);
                DownloadRoot = node.Attributes["downloadRoot"].Value;

                return;
            }

            node = doc.DocumentElement.SelectSingleNode("/quavozo/update/server");

            ConnectionString = node.Attributes["connect"].Value;
            PortForPublishing = XmlConvert.ToInt32(node.Attributes["port"].Value);
            RootPath = node.Attributes["rootPath"].Value;
            UploadRoot = node.Attributes["uploadRoot"].Value;
        }
    }
}

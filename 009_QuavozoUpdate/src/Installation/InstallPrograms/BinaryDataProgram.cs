using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server;

namespace Quavozo.Update.Installation.InstallPrograms
{
    /// <summary>
    /// A K2 program (BDP) and, when installed on this computer, its installation (BPI), as
    /// k2_bdc_get_installed_programs and k2_bdc_get_program_information return them.
    /// InstallAction tells InstallTool.InstallProgram what to do with it.
    /// </summary>
    public class BinaryDataProgram
    {
        public enum Actions
        {
            None,
            Install,
            Uninstall
        }

        public Actions InstallAction { get; set; }

        public BDP_BinaryDataProgram BDP_Id { get; set; }
        public string BDP_Name { get; set; }
        public string BDP_Folder { get; set; }
        public string BDP_ServiceName { get; set; }
        public string BDP_ApplicationName { get; set; }
        public int BPI_Id { get; set; }
        public string BPI_Path { get; set; }

        private static object Column(DataRow row, string name)
        {
            return row.Table.Columns.Contains(name) && row[name] != DBNull.Value ? row[name] : null;
        }

        /// <summary>
        /// A program without an installation on this computer (no BPI columns) gets BPI_Id 0 and a
        /// path under Program Files\Quavozo\[instanceName\]BDP_Folder\.
        /// </summary>
        public bool Load(DataRow row, string instanceName)
        {
            try
            {
                BDP_Id = (BDP_BinaryDataProgram)(int)row["BDP_Id"];
                BDP_Name = (string)row["BDP_Name"];
                BDP_Folder = (string)Column(row, "BDP_Folder") ?? "";
                BDP_ServiceName = (string)Column(row, "BDP_ServiceName") ?? "";
                BDP_ApplicationName = (string)Column(row, "BDP_ApplicationName") ?? "";
                BPI_Id = (int?)Column(row, "BPI_Id") ?? 0;
                BPI_Path = (string)Column(row, "BPI_Path")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Quavozo", instanceName ?? "", BDP_Folder) + "\\";
                return true;
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// The Windows service the program runs as: "" for none, "w3svc" for a web application
        /// under IIS, otherwise BDP_ServiceName, with "$" and the instance name for a named instance.
        /// </summary>
        public string ServiceName(string instanceName)
        {
            if (string.IsNullOrEmpty(BDP_ServiceName) || string.IsNullOrEmpty(instanceName) || BDP_ServiceName.ToLower() == "w3svc")
                return BDP_ServiceName;
            return BDP_ServiceName + "$" + instanceName;
        }

        /// <summary>
        /// Writes Quavozo.K2.Settings.xml into path in the form K2.Server.IniFileData reads: every
        /// office on the K2 database (the first as default) with the given servers, and every
        /// terminology (the first as default). That file has no place for the MDC database, so
        /// mdcManualDatabaseSettings and mdcExists are not written.
        /// </summary>
        public void WriteSettingsFile(string path, ManualDatabaseSettings k2ManualDatabaseSettings, ManualDatabaseSettings mdcManualDatabaseSettings,
            List<Office> offices, List<Terminology> terminologies, string fileRetriever, int? fileRetrieverPort,
            string messageServer, int? messageServerPort, string messageProxy, string instanceName, bool mdcExists)
        {
            var doc = new XmlDocument();
            XmlElement server = (XmlElement)doc.AppendChild(doc.CreateElement("quavozo")).AppendChild(doc.CreateElement("k2")).AppendChild(doc.CreateElement("server"));
            XmlElement officesNode = (XmlElement)server.AppendChild(doc.CreateElement("offices"));
            for (int i = 0; i < offices.Count; i++)
            {
                XmlElement office = (XmlElement)officesNode.AppendChild(doc.CreateElement("office"));
                office.SetAttribute("OFF_Id", offices[i].OFF_Id.ToString());
                office.SetAttribute("name", offices[i].OFF_Name);
                office.SetAttribute("default", (i == 0).ToString().ToLower());
                office.SetAttribute("connect", k2ManualDatabaseSettings.ConnectionString);
                office.SetAttribute("fileRetriever", fileRetriever ?? "");
                if (fileRetrieverPort.HasValue)
                    office.SetAttribute("fileRetrieverPort", fileRetrieverPort.Value.ToString());
                office.SetAttribute("messageServer", messageServer ?? "");
                if (messageServerPort.HasValue)
                    office.SetAttribute("port", messageServerPort.Value.ToString());
                office.SetAttribute("messageProxy", messageProxy ?? "");
            }
            XmlElement terminologiesNode = (XmlElement)server.AppendChild(doc.CreateElement("terminologies"));
            for (int i = 0; i < terminologies.Count; i++)
            {
                XmlElement terminology = (XmlElement)terminologiesNode.AppendChild(doc.CreateElement("terminology"));
                terminology.SetAttribute("DTT_Id", terminologies[i].DTT_Id.ToString());
                terminology.SetAttribute("name", terminologies[i].DTT_Name);
                terminology.SetAttribute("default", (i == 0).ToString().ToLower());
            }
            Directory.CreateDirectory(path);
            doc.Save(Path.Combine(path, "Quavozo.K2.Settings.xml"));
        }
    }
}

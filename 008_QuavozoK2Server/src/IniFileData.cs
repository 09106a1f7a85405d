/*
 * Loads the server settings XML into connection details for each office and a list of
 * terminologies, keyed by OFF_Id and DTT_Id. It also keeps the customer import and resource
 * crediting sections as a raw XML string. Building the object runs the parse, by default on
 * Quavozo.K2.Settings.xml in SettingsFileFolder, and errors are logged instead of thrown. Offices
 * and Terminologies return fresh list copies, so callers cannot change the stored dictionaries
 * through them. Parsing also hands the customer_config nodes to
 * CustomerImportServicesInifileData.LoadXmlData.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Quavozo.K2.Server
{
    public class IniFileData
    {
        private readonly Dictionary<int, Office> _offices = new Dictionary<int, Office>();

        private readonly Dictionary<int, Terminology> _terminologies = new Dictionary<int, Terminology>();

        /// <summary>
        /// Stays null until a parse finds at least one of the two extra sections.
        /// </summary>
        private string _extraData;

        public List<Office> Offices => new List<Office>(_offices.Values);

        public List<Terminology> Terminologies => new List<Terminology>(_terminologies.Values);

        public string ExtraData
        {
            get
            {
                return _extraData;
            }
            set
            {
                if (_extraData != value)
                {
                    _extraData = value;
                }
            }
        }

        public Office DefaultOrFirstOffice
        {
            get
            {
                foreach (Office office in Offices)
                    if (office.DefaultOffice)
                        return office;
                // When no office is marked default, this falls back to the first office in
                // dictionary order. With no offices at all, the index throws
                // ArgumentOutOfRangeException. Offices builds a new list on each read, so the data
                // is copied twice here.
                return Offices[0];
            }
        }
        /// <summary>
        /// Despite the name, a non-empty value is used as the folder that SettingsFilePath combines
        /// with the file name. Null or empty falls back to the current directory.
        /// </summary>
        public static string AssignedSettingsFilePath { get; set; } = null;

        public static string SettingsFileFolder
        {
            get
            {
                if (!string.IsNullOrEmpty(AssignedSettingsFilePath))
                    return AssignedSettingsFilePath;

                return Util.GetCurrentDirectory();
            }
        }

        public static string SettingsFilePath => Path.Combine(SettingsFileFolder, "Quavozo.K2.Settings.xml");

        public bool ParseSettingsFile(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlNodeList nodes = null;
            XmlNode node = null;
            int i = 0;
            Office office = null;
            Terminology terminology = null;
            // A missing file returns false before anything is cleared, so offices, terminologies
            // and extra data from an earlier parse stay as they were.
            if (!File.Exists(path))
                return false;

            doc.Load(path);

            nodes = doc.DocumentElement.SelectNodes("/quavozo/k2/server/offices/office");
            // The dictionary is cleared before the loop, so an exception on a later node leaves
            // only the offices parsed before it.
            _offices.Clear();
            for (i = 0; i < nodes.Count; i++)
            {
                node = nodes[i];

                office = new Office();
                // The OFF_Id, name, default and connect attributes are required. If one is
                // missing, Attributes[...] returns null and .Value throws, and text that Convert
                // cannot parse throws FormatException.
                office.OFF_Id = Convert.ToInt32(node.Attributes["OFF_Id"].Value);
                office.Name = node.Attributes["name"].Value;
                office.DefaultOffice = Convert.ToBoolean(node.Attributes["default"].Value);

                if (node.Attributes["fileRetriever"] != null)
                    office.FileRetriever = node.Attributes["fileRetriever"].Value;
                else
                    office.FileRetriever = string.Empty;


                // A missing or non-numeric fileRetrieverPort leaves the port at 0. The port and
                // ctiPort attributes below have no numeric check, so bad text in them throws.
                if (node.Attributes["fileRetrieverPort"] != null && Util.IsNumeric(node.Attributes["fileRetrieverPort"].Value))
                    office.FileRetrieverPort = Convert.ToInt32(node.Attributes["fileRetrieverPort"].Value);

                if (node.Attributes["messageServer"] != null)
                    office.MessageServer = node.Attributes["messageServer"].Value;
                else
                    office.MessageServer = string.Empty;


                if (node.Attributes["port"] != null)
                    office.MessageServerPort = Convert.ToInt32(node.Attributes["port"].Value);


                if (node.Attributes["messageProxy"] != null)
                    office.MessageProxy = node.Attributes["messageProxy"].Value;
                else
                    office.MessageProxy = string.Empty;

                if (node.Attributes["ctiServer"] != null)
                    office.CtiServer = node.Attributes["ctiServer"].Value;
                else
                    office.CtiServer = string.Empty;

                if (node.Attributes["ctiPort"] != null)
                    office.CtiPort = Convert.ToInt32(node.Attributes["ctiPort"].Value);

                // LocalCall and ConnectionPool default to true when absent, and the optional
                // string attributes default to an empty string rather than null.
                if (node.Attributes["localCall"] != null)
                    office.LocalCall = Convert.ToBoolean(node.Attributes["localCall"].Value);
                else
                {
                    office.LocalCall = true;
                }

                office.Connect = node.Attributes["connect"].Value;
                if (node.Attributes["connectionPool"] != null)
                    office.ConnectionPool = Convert.ToBoolean(node.Attributes["connectionPool"].Value);
                else
                    office.ConnectionPool = true;

                // When OFF_Id values repeat, the first office is kept and later ones are dropped
                // without notice.
                if (!_offices.ContainsKey(office.OFF_Id))
                {
                    _offices.Add(office.OFF_Id, office);
                }
            }


            //Terminologies
            nodes = doc.DocumentElement.SelectNodes("/quavozo/k2/server/terminologies/terminology");
            _terminologies.Clear();
            for (i = 0; i < nodes.Count; i++)
            {
                node = nodes[i];

                terminology = new Terminology();
                terminology.DTT_Id = Convert.ToInt32(node.Attributes["DTT_Id"].Value);
                terminology.Name = node.Attributes["name"].Value;
                terminology.DefaultTermonology = Convert.ToBoolean(node.Attributes["default"].Value);

                // The same rule as for offices applies: the first terminology with a given DTT_Id
                // wins.
                if (!_terminologies.ContainsKey(terminology.DTT_Id))
                    _terminologies.Add(terminology.DTT_Id, terminology);
            }

            nodes = doc.DocumentElement.SelectNodes("/quavozo/k2/customerimportservice/customer_config");
            CustomerImportServicesInifileData.LoadXmlData(nodes);

            //Extra tags
            string resourcecreditingUpdateService = "";
            string customerimportservice = "";
            node = doc.DocumentElement.SelectSingleNode("/quavozo/k2/resourceCreditingUpdateService");
            if (node != null)
                resourcecreditingUpdateService = node.OuterXml;

            node = doc.DocumentElement.SelectSingleNode("/quavozo/k2/customerimportservice");
            if (node != null)
                customerimportservice = node.OuterXml;

            // For example, if only customerimportservice is present the result is "<xml>" plus
            // that element's outer XML plus "</xml>". Customer import always comes before resource
            // crediting. If neither section exists, _extraData is not reset and keeps any earlier
            // value.
            if (!string.IsNullOrEmpty(resourcecreditingUpdateService) || !string.IsNullOrEmpty(customerimportservice))
            {
                _extraData = "<xml>" + customerimportservice + resourcecreditingUpdateService + "</xml>";
            }

            return true;
        }

        public IniFileData() : this(SettingsFilePath) { }


        /// <summary>
        /// Errors from loading or parsing are logged and swallowed, so a failed parse still yields
        /// an object whose collections may be empty or only partly filled. The bool from
        /// ParseSettingsFile is not checked, so a missing file also passes silently.
        /// </summary>
        public IniFileData(string path)
        {
            try
            {
                ParseSettingsFile(path);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }

        }

        public class Office
        {
            public int OFF_Id { get; set; }
            public string Name { get; set; }
            public bool DefaultOffice { get; set; }

            public string Connect { get; set; }
            public string FileRetriever { get; set; }
            public int FileRetrieverPort { get; set; }


            public string MessageServer { get; set; }
            public int MessageServerPort { get; set; }


            public string MessageProxy { get; set; }

            public string CtiServer { get; set; }
            public int CtiPort { get; set; }

            public bool LocalCall { get; set; }
            public bool ConnectionPool { get; set; }

            /// <summary>
            /// Sets ConnectionPool to true, so an Office built outside the parser gets the same
            /// default the parser uses.
            /// </summary>
            public Office()
            {
                this.ConnectionPool = true;
            }
        }

        public class Terminology
        {
            public int DTT_Id { get; set; }
            public string Name { get; set; }
            public bool DefaultTermonology { get; set; }
        }
    }
}

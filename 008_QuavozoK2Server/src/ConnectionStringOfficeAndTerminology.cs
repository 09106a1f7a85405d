/*
 * Supplies the database connection string and the office, terminology, system and installation
 * settings for one program installation. The static ConnectionString property prefers a manually
 * set string. Otherwise it loads once from connectionstring.txt or the old INI settings file and
 * caches the result. Loading from the INI file also sets the ConnectionPool and LocalCall flags.
 * The instance methods call stored procedures through the DatabaseAccess base and fall back to
 * reading the old INI or XML settings files when a procedure returns no data.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Settings;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Quavozo.K2.Server
{
    public class ConnectionStringOfficeAndTerminology : DatabaseAccess
    {
        public static int? DiagnosticsPort { get; set; }

        /// <summary>
        /// Defaults to true and is overwritten only when the connection string is loaded from the
        /// INI file.
        /// </summary>
        public static bool LocalCall { get; set; } = true;

        /// <summary>
        /// Defaults to true and is set from the default or first office only when the connection
        /// string comes from the INI file.
        /// </summary>
        public static bool ConnectionPool { get; set; } = true;

        /// <summary>
        /// When not empty, it is returned exactly as set, without the cleaning and Application Name
        /// tagging that file-loaded strings get.
        /// </summary>
        public static string ManualConnectionString { get; set; }

        /// <summary>
        /// Cache for the file-loaded string. It stays null when neither settings file exists, so
        /// every read of ConnectionString tries to load again.
        /// </summary>
        private static string _connectionString = null;

        public static string ConnectionString
        {
            get
            {
                if (!string.IsNullOrEmpty(ManualConnectionString))
                {
                    return ManualConnectionString;
                }
                if (_connectionString == null)
                {
                    LoadConnectionStringFromSettingsFile();
                }
                return _connectionString;
            }
        }

        /// <summary>
        /// Splits on ';' and drops every pair that starts with "application name=" or "pooling=",
        /// in any letter case. A pair with a leading space is kept. Example:
        /// "Server=a;Pooling=false;Database=b" gives "Server=a;Database=b". A trailing ';' in the
        /// input leaves an empty part, which is appended and then trimmed.
        /// </summary>
        public static string CleanConnectionString(string connectionString)
        {
            StringBuilder newConnectionString = new StringBuilder();
            var parts = connectionString.Split(';');
            foreach (var v in parts)
            {
                if (!v.ToLower().StartsWith("application name=") &&
                    !v.ToLower().StartsWith("pooling="))
                {
                    newConnectionString.Append(v + ";");
                }
            }
            return newConnectionString.ToString().TrimEnd(';');
        }

        /// <summary>
        /// Tags the connection with the entry assembly's name, or "Quavozo" when there is no entry
        /// assembly, as under some hosts. Cleaning first keeps the result to a single Application
        /// Name and removes any pooling setting.
        /// </summary>
        public static string ImproveConnectionString(string connectionString)
        {
            var assembly = System.Reflection.Assembly.GetEntryAssembly();
            string applicationName = "Quavozo";
            connectionString = CleanConnectionString(connectionString);
            if (assembly != null)
            {
                applicationName = assembly.GetName().Name;
            }
            // Example: "Server=a;Application Name=Old" becomes "Server=a;Application Name=MyApp"
            // when the entry assembly is named MyApp.
            connectionString += ";Application Name=" + applicationName;
            return connectionString;
        }

        /// <summary>
        /// Builds the office and terminology lists from the old INI file. Entries keep the file's
        /// order, and each entry's default flag is copied as it stands in the file.
        /// </summary>
        public SimpleOfficeAndTerminologyData GetOfficeAndTerminologyDataFromOldSettingsFile(string path)
        {
            var settingsFile = new IniFileData(path);
            var rslt = new SimpleOfficeAndTerminologyData();
            bool connectionPool = true;
            IniFileData.Office defaultOfficeSettings = null;
            SimpleOfficeData defaultOffice = null;

            rslt.Offices = new List<SimpleOfficeData>();
            foreach (var s in settingsFile.Offices)
            {
                var idata = new SimpleOfficeData()
                {
                    OFF_Id = s.OFF_Id,
                    OFF_Name = s.Name,
                    OFF_Default = s.DefaultOffice
                };
                rslt.Offices.Add(idata);
                if (idata.OFF_Default && defaultOffice == null)
                {
                    defaultOffice = idata;
                    defaultOfficeSettings = s;
                    connectionPool = s.ConnectionPool;
                }
            }

            if (defaultOffice == null && rslt.Offices.Count > 0)
            {
                defaultOffice = rslt.Offices[0];
                defaultOfficeSettings = settingsFile.Offices[0];
            }

            SimpleTerminologyData defaultTerminology = null;
            rslt.Terminologies = new List<SimpleTerminologyData>();
            foreach (var s in settingsFile.Terminologies)
            {
                var idata = new SimpleTerminologyData()
                {
                    DTT_Id = s.DTT_Id,
                    DTT_Name = s.Name,
                    DTT_Default = s.DefaultTermonology
                };
                rslt.Terminologies.Add(idata);
                if (idata.DTT_Default && defaultTerminology == null)
                {
                    defaultTerminology = idata;
                }
            }

            if (defaultTerminology == null && rslt.Terminologies.Count > 0)
            {
                defaultTerminology = rslt.Terminologies[0];
            }

            return rslt;
        }

        /// <summary>
        /// Chooses the first office flagged as default, or else the first office. From it, builds
        /// one installation record from its INI values and system values from that office's
        /// database row.
        /// </summary>
        public SimpleSystemAndBinaryProgramInstallationData GetSystemDataFromOldSettingsFile(string path)
        {
            var settingsFile = new IniFileData(path);
            var rslt = new SimpleSystemAndBinaryProgramInstallationData();
            rslt.BinaryProgramInstallations = new List<SimpleBinaryProgramInstallationData>();
            rslt.System = new SimpleSystemData();

            IniFileData.Office defaultOfficeSettings = null;
            foreach (var s in settingsFile.Offices)
            {
                if (s.DefaultOffice && defaultOfficeSettings == null)
                {
                    defaultOfficeSettings = s;
                }
            }

            if (defaultOfficeSettings == null)
            {
                // This takes the first office, so a file with no offices leaves it null and the
                // null check below returns empty data.
                defaultOfficeSettings = settingsFile.Offices.FirstOrDefault();
            }

            if (defaultOfficeSettings != null)
            {
                var bpi = new SimpleBinaryProgramInstallationData();
                rslt.BinaryProgramInstallations.Add(bpi);
                // A pooling setting of true, the default, is stored as null, and only false is
                // stored explicitly. Example: ConnectionPool false gives BPI_ConnectionPool false,
                // and true gives null.
                if (defaultOfficeSettings.ConnectionPool)
                {
                    bpi.BPI_ConnectionPool = null;
                }
                else
                {
                    bpi.BPI_ConnectionPool = defaultOfficeSettings.ConnectionPool;
                }
                // Blank INI strings and ports of 0 leave the installation fields unset. Ports are
                // stored as text, so port 8080 becomes "8080".
                if (!string.IsNullOrEmpty(defaultOfficeSettings.MessageServer))
                {
                    bpi.BPI_MessageServer = defaultOfficeSettings.MessageServer;
                }
                if (defaultOfficeSettings.MessageServerPort != 0)
                {
                    bpi.BPI_MessageServerPort = defaultOfficeSettings.MessageServerPort.ToString();
                }
                if (!string.IsNullOrEmpty(defaultOfficeSettings.MessageProxy))
                {
                    bpi.BPI_MessageProxy = defaultOfficeSettings.MessageProxy;
                }
                if (!string.IsNullOrEmpty(defaultOfficeSettings.FileRetriever))
                {
                    bpi.BPI_FileRetriever = defaultOfficeSettings.FileRetriever;
                }
                if (defaultOfficeSettings.FileRetrieverPort != 0)
                {
                    bpi.BPI_FileRetrieverPort = defaultOfficeSettings.FileRetrieverPort.ToString();
                }
                if (!string.IsNullOrEmpty(defaultOfficeSettings.CtiServer))
                {
                    bpi.BPI_CTIServer = defaultOfficeSettings.CtiServer;
                }
                if (defaultOfficeSettings.CtiPort != 0)
                {
                    bpi.BPI_CTIServerPort = defaultOfficeSettings.CtiPort.ToString();
                }

                var officeClass = new Settings.Office();
                // Looks up the chosen office in the database by its INI office id to fill the
                // system-wide server settings.
                var ds = officeClass.GetSingle(defaultOfficeSettings.OFF_Id);
                // Without a database row, all seven system fields are set to null, so the values
                // on the installation record are the only ones available.
                if (!Util.DataSetEmpty(ds))
                {
                    rslt.System.SYS_MessageServer = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_MessageServer"]);
                    rslt.System.SYS_MessageServerPort = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_MessageServerPort"]);
                    rslt.System.SYS_MessageProxy = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_MessageProxy"]);
                    rslt.System.SYS_FileRetriever = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_FileRetriever"]);
                    rslt.System.SYS_FileRetrieverPort = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_FileRetrieverPort"]);
                    rslt.System.SYS_CTIServer = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_CTIServer"]);
                    rslt.System.SYS_CTIServerPort = Util.CheckForNullString(ds.Tables[0].Rows[0]["OFF_CTIPort"]);
                }
                else
                {
                    rslt.System.SYS_MessageServer = null;
                    rslt.System.SYS_MessageServerPort = null;
                    rslt.System.SYS_MessageProxy = null;
                    rslt.System.SYS_FileRetriever = null;
                    rslt.System.SYS_FileRetrieverPort = null;
                    rslt.System.SYS_CTIServer = null;
                    rslt.System.SYS_CTIServerPort = null;
                }
            }

            return rslt;
        }

        /// <summary>
        /// The procedure is expected to return offices in its first table and terminologies in its
        /// second, both keyed by computer name and install path. Empty results fall back to the INI
        /// file.
        /// </summary>
        public SimpleOfficeAndTerminologyData GetOfficeAndTerminologyData(string BPI_ComputerName, string BPI_Path)
        {
            var rslt = new SimpleOfficeAndTerminologyData();
            var ds = ExecuteDataSet(
            "k2_get_office_and_terminology_data",
                "BPI_ComputerName", BPI_ComputerName,
                "BPI_Path", BPI_Path);
            if (Util.DataSetEmpty(ds))
            {
                return GetOfficeAndTerminologyDataFromOldSettingsFile(IniFileData.SettingsFilePath);
            }
            rslt.Offices = LoadModels<SimpleOfficeData>(ds.Tables[0]);
            rslt.Terminologies = LoadModels<SimpleTerminologyData>(ds.Tables[1]);
            return rslt;
        }

        /// <summary>
        /// The system record is the first row of the first result table, and the installations come
        /// from the second table. Empty results fall back to the INI file.
        /// </summary>
        public SimpleSystemAndBinaryProgramInstallationData GetSystemData(string BPI_ComputerName, string BPI_Path)
        {
            var rslt = new SimpleSystemAndBinaryProgramInstallationData();
            var ds = ExecuteDataSet(
            "k2_get_system_data",
                "BPI_ComputerName", BPI_ComputerName,
                "BPI_Path", BPI_Path);
            if (Util.DataSetEmpty(ds))
            {
                return GetSystemDataFromOldSettingsFile(IniFileData.SettingsFilePath);
            }
            rslt.System = LoadModels<SimpleSystemData>(ds.Tables[0])[0];
            rslt.BinaryProgramInstallations = LoadModels<SimpleBinaryProgramInstallationData>(ds.Tables[1]);
            return rslt;
        }

        /// <summary>
        /// oldSettingsFilePath is a folder, which the XML reader combines with its own file name.
        /// When the procedure returns data, both columns are cast to string, so a DBNull in either
        /// one throws InvalidCastException.
        /// </summary>
        public SimpleSystemUpdateData GetSystemUpdateData(string oldSettingsFilePath)
        {
            var rslt = new SimpleSystemUpdateData();
            var ds = ExecuteDataSet("k2_get_system_update_data");
            if (Util.DataSetEmpty(ds))
            {
                return GetSystemUpdateDataFromOldSettingsFile(oldSettingsFilePath);
            }
            rslt.SYS_UpdateDownloadFolder = (string)ds.Tables[0].Rows[0]["SYS_UpdateDownloadFolder"];
            rslt.SYS_UpdateServer = (string)ds.Tables[0].Rows[0]["SYS_UpdateServer"];
            return rslt;
        }

        private SimpleSystemUpdateData GetSystemUpdateDataFromOldSettingsFile(string path)
        {
            var rslt = new SimpleSystemUpdateData();
            var inifiledata = new UpdateServerIniFileData(path);

            rslt.SYS_UpdateServer = inifiledata.RemoteServerAddress;
            rslt.SYS_UpdateDownloadFolder = inifiledata.DownloadRoot;

            return rslt;
        }

        /// <summary>
        /// The file is looked up in Util.GetCurrentDirectory(), and its whole text is taken as the
        /// connection string.
        /// </summary>
        public static string ConnectionStringSettingsFilePath => System.IO.Path.Combine(Util.GetCurrentDirectory(), "connectionstring.txt");

        /// <summary>
        /// connectionstring.txt wins over the INI file. Only the INI branch sets ConnectionPool and
        /// LocalCall. If neither file exists, nothing is set and the cache stays null.
        /// </summary>
        private static void LoadConnectionStringFromSettingsFile()
        {
            string path = ConnectionStringSettingsFilePath;
            if (System.IO.File.Exists(path))
            {
                _connectionString = ImproveConnectionString(System.IO.File.ReadAllText(path));
            }
            else
            {
                if (System.IO.File.Exists(IniFileData.SettingsFilePath))
                {
                    var inifiledata = new IniFileData();
                    _connectionString = ImproveConnectionString(inifiledata.DefaultOrFirstOffice.Connect);
                    ConnectionPool = inifiledata.DefaultOrFirstOffice.ConnectionPool;
                    LocalCall = inifiledata.DefaultOrFirstOffice.LocalCall;
                }
            }
        }

        /// <summary>
        /// Writes this installation's settings by computer name and install path through a stored
        /// procedure and returns ExecuteNonQuery's result.
        /// </summary>
        public bool UpdateBinaryProgramInstallation(string BPI_ComputerName, string BPI_Path, SimpleBinaryProgramInstallationData bpi)
        {
            return ExecuteNonQuery(
                "k2_update_binary_program_installation",
                "BPI_ComputerName", BPI_ComputerName,
                "BPI_Path", BPI_Path,
                "BPI_OFF_Id_Default", NullIfZeroOrEmpty(bpi.BPI_OFF_Id_Default),
                "BPI_DTT_Id_Default", NullIfZeroOrEmpty(bpi.BPI_DTT_Id_Default),
                "BPI_FileRetriever", bpi.BPI_FileRetriever,
                "BPI_FileRetrieverPort", bpi.BPI_FileRetrieverPort,
                "BPI_MessageServer", bpi.BPI_MessageServer,
                "BPI_MessageServerPort", bpi.BPI_MessageServerPort,
                "BPI_MessageProxy", bpi.BPI_MessageProxy,
                "BPI_CTIServer", bpi.BPI_CTIServer,
                "BPI_CTIServerPort", bpi.BPI_CTIServerPort,
                "BPI_ConnectionPool", bpi.BPI_ConnectionPool);
        }
    }
}

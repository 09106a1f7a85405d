/*
 * Holds process-wide static state for the client: the logged-on user, the office and terminology
 * lists, server addresses and ports, the active terminology and the message exchange connection.
 * Office and terminology data and system data are each loaded lazily on the first property read
 * that needs them, under one shared lock, for this machine name and current folder. After each
 * load, SetDefaultOfficeAndTerminology picks the default office and terminology. The Exchange
 * property builds the message connection on first use from those loaded values and routes
 * RefreshData messages into a cache reload. Terminology lookups fall back to the raw tag until a
 * terminology is set, and UpgradeSettingsFileIfNeeded moves data from older XML settings files
 * into connectionstring.txt and stored settings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quavozo.K2.Common.MessageClient;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server;
using Quavozo.K2.Server.Settings;
using Quavozo.K2.ServerProxy;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;
using Quavozo.Utility.Terminology;
using System.Drawing.Drawing2D;
using System.Windows.Media;
using DynamicTerminology = Quavozo.Utility.Terminology.DynamicTerminology;
using MessageType = Quavozo.K2.Common.MessageClient.MessageType;

namespace Quavozo.K2.Common
{
    public class GlobalData
    {
        /// <summary>
        /// Holds the terminology in use. It stays null until SetTerminology succeeds, and while it
        /// is null GetTerminology and its relatives return the raw tag instead of a translated
        /// text. Because it is a public field, code elsewhere can also replace it directly.
        /// </summary>
        public static DynamicTerminology _dynamicTerminology;
        public static ImageContainer mImageContainer = new ImageContainer();
        /// <summary>
        /// LoadOfficeAndTerminologyData clears and refills this same list object. The Offices
        /// property forces that load first. SetDefaultOfficeAndTerminology reads the field
        /// directly, so no second load is triggered from inside a running load.
        /// </summary>
        private static OfficeDataList _offices = new OfficeDataList();        
        public static string StartupForm;

        private static IServiceWrapper _exchange;
        /// <summary>
        /// Only LoadSystemData sets this, from the first installation record.
        /// SetDefaultOfficeAndTerminology applies its default office and terminology overrides only
        /// while it is non-null, so those overrides take effect once system data has been loaded.
        /// </summary>
        private static SimpleBinaryProgramInstallationData _binaryProgramInstallation = null;
        private static InternetOrderChecker _internetOrderChecker = new InternetOrderChecker();
        private static ConnectionHandler _connectionHandler = new ConnectionHandler();
        public static IServiceWrapper Exchange
        {
            get
            {
                // The connection is built on first access only. Reading OFF_Id_Default loads
                // offices and terminologies, and reading MessageServer and MessageServerPort loads
                // system data. A first use of Exchange can therefore trigger both loads before any
                // connection is attempted.
                if (_exchange == null)
                {
                    int OFF_Id = OFF_Id_Default;
                    string signalREnabledDefaultText = RoutingAttributesCache.GetOfficeAttribute(OFF_Id, "MessageService.SignalREnabled");
                    bool useSignalRDefault;
                    // bool.TryParse accepts only true or false, in any letter case. A missing,
                    // empty or other value leaves SignalR switched on. Example: "False" gives
                    // false, while "no" gives true.
                    if (!bool.TryParse(signalREnabledDefaultText, out useSignalRDefault))
                    {
                        useSignalRDefault = true;
                    }

                    string messageServer = MessageServer;
                    int messageServerPort = MessageServerPort;
                    _exchange = ConnectionHandler.GetConnection(messageServer, messageServerPort, useSignalRDefault);
                    // The subscription is made once, together with creation, for the default
                    // office. RefreshData messages then arrive in IncomingRefreshData, and the
                    // internet order checker is handed over with the subscription.
                    _exchange.Subscribe(OFF_Id, MessageType.RefreshData, IncomingRefreshData, _internetOrderChecker);
                }

                return _exchange;
            }
        }


        // Method to handle incoming messages of type "RefreshData"
        public static void IncomingRefreshData(List<ModelBase> models)
        {
            // Models are handled in list order. The first one that is not a RefreshDataMessage
            // ends the whole method, so any models after it never reach the cache. Example: the
            // list [refresh, other, refresh] reloads only for the first entry.
            foreach (ModelBase model in models)
            {
                RefreshDataMessage obj = model as RefreshDataMessage;
                if (obj == null)
                {
                    return;
                }

                Cache.RefreshAndReloadCacheLocally(obj);
            }
        }

        public static ImageContainer Images
        {
            get { return mImageContainer; }
        }

        /// <summary>
        /// Represents terminology for the current selected terminology in settings file
        /// </summary>
        public static DynamicTerminology Terminology
        {
            get { return _dynamicTerminology; }
        }

        public static InternetOrderChecker InternetOrderChecker
        {
            get { return _internetOrderChecker; }
        }

        public static ConnectionHandler ConnectionHandler
        {
            get { return _connectionHandler; }
        }

        public static int USR_Id { get; set; }
        public static Guid USR_Guid { get; set; }
        public static string USR_UserId { get; set; }
        public static string USR_Password { get; set; }
        public static int EMP_OFF_Id { get; set; }
        public static int EMP_Id { get; set; }
        public static string EMP_FirstName { get; set; }
        public static string EMP_LastName { get; set; }
        public static int WSE_Id { get; set; }

        #region Enums
        /// <summary>
        /// Maps each ImprovedColors value to a fixed RGB or system color. GetBrush and GetPen build
        /// a new GDI+ object on every call, and the caller owns it and must dispose it, since Brush
        /// and Pen are IDisposable.
        /// </summary>
        public class Colors
        {
            public enum ImprovedColors
            {
                RegularControl,
                MandatoryControl,
                ActiveControl,
                MenuBackground,
                MenuSelectedBackGround,
                MenuSelectedRectangle,
                MenuLine,
                ReadOnlyControlForeColor,
                ReadOnlyControlBackColor,
            }

            public static System.Drawing.Brush GetBrush(ImprovedColors c)
            {
                return new System.Drawing.SolidBrush(GetColor(c));
            }

            public static System.Drawing.Pen GetPen(ImprovedColors c)
            {
                return new System.Drawing.Pen(GetColor(c));
            }

            public static System.Drawing.Color GetColor(ImprovedColors c)
            {
                // Values outside the enum fall back to SystemColors.Window, the same result as
                // RegularControl. ActiveControl and MenuSelectedBackGround return the same RGB
                // value, 193, 210, 238.
                switch (c)
                {
                    case ImprovedColors.RegularControl:
                        return System.Drawing.SystemColors.Window;
                    case ImprovedColors.MandatoryControl:
                        return System.Drawing.Color.Yellow;
                    case ImprovedColors.ActiveControl:
                        return System.Drawing.Color.FromArgb(193, 210, 238);
                    case ImprovedColors.MenuBackground:
                        return System.Drawing.Color.FromArgb(252, 252, 249);
                    case ImprovedColors.MenuSelectedBackGround:
                        return System.Drawing.Color.FromArgb(193, 210, 238);
                    case ImprovedColors.MenuSelectedRectangle:
                        return System.Drawing.Color.FromArgb(49, 106, 197);
                    case ImprovedColors.MenuLine:
                        return System.Drawing.Color.FromArgb(197, 194, 184);
                    case ImprovedColors.ReadOnlyControlForeColor:
                        return System.Drawing.SystemColors.ControlText;
                    case ImprovedColors.ReadOnlyControlBackColor:
                        return System.Drawing.SystemColors.Control;
                    default:
                        return System.Drawing.SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Every member has a matching case in GetCommonTerminology. A member added here without a
        /// case there would be looked up with an empty tag.
        /// </summary>
        public enum CommonTerminology
        {
            cmdSearch,
            cmdOk,
            cmdCancel,
            cmdDelete,
            mnuFile,
            mnuFileDelete,
            mnuFileSave,
            mnuFileUndo,
            mnuFileClose,
            mnuShow,
            mnuSearch,
            tbbSave,
            tbbUndo,
            tbbDelete,
            tabGeneral,
            fraInfo,
            tabSearchResult,
            lvhName,
            cboAny,
            cboAll,
            cboSelect,
            cboNone,
            cboDefault,
            Yes,
            No,
            cmdSave,
        }

        #endregion

        #region Data

        // Method to find and set the API callers
        private static bool FindApiCallers()
        {
            // LocalCall is copied onto CallerBase before SetInitData runs, so the init step sees
            // the same local-call setting as the connection string data. The boolean from
            // SetInitData goes straight back to Initialize.
            CallerBase.LocalCall = ConnectionStringOfficeAndTerminology.LocalCall;
            return CallerBase.SetInitData();
        }

        #endregion Data

        #region Set/Clear/Load/Save Information

        // Method to initialize the global data
        public static void Initialize()
        {
            // The default terminology and the invoke log time are set only when FindApiCallers
            // returns false. Both steps read OFF_Id_Default, which loads the office and
            // terminology lists on first use.
            if (!FindApiCallers())
            {
                SetDefaultTerminology();
                SetInvokeLogTime();
            }
        }

        public static void SetInvokeLogTime()
        {
            // The Debug.InvokeLogTime attribute of the default office arrives as text. It is
            // converted with Util.IntegerOrNull before being handed to the invoke log utility, so
            // the utility receives a nullable integer rather than raw text.
            int? APILogTime = Util.IntegerOrNull(RoutingAttributesCache.GetOfficeAttribute(GlobalData.OFF_Id_Default, "Debug.InvokeLogTime"));
            Util.InvokeLogUtil.SetInvokeLogTime(APILogTime);
        }

        public static void MessageServerDisconnect()
        {
            // Exchange is a lazy property, so this check creates and subscribes a connection when
            // none exists yet, and the code then disconnects it. Keep-alives are stopped before
            // the disconnect call.
            if (Exchange != null)
            {
                Exchange.StopKeepConnectionsAlive();
                Exchange.Disconnect(true);     
            }
        }

        public static bool SetTerminology(int OFF_Id, int DTT_Id)
        {
            // A zero id means no terminology was chosen and is refused. An id equal to the current
            // one also returns false without reloading, even when OFF_Id differs. Example: with
            // current DTT_Id 3, the call (7, 3) returns false and keeps the terminology loaded for
            // the earlier office.
            if (DTT_Id == 0)
            {
                return false;
            }

            if (_dynamicTerminology != null)
            {
                if (DTT_Id == _dynamicTerminology.DTT_Id)
                {
                    return false;
                }                
            }

            // A new DynamicTerminology is built over the server proxy and loaded at once, and the
            // previous instance is simply replaced.
            _dynamicTerminology = new DynamicTerminology(OFF_Id, DTT_Id, new ServerProxy.DynamicTerminology());
            _dynamicTerminology.LoadTerminology();
            return true;
        }

        public static bool SetDefaultTerminology()
        {
            // Both reads trigger the office and terminology load if it has not happened yet. A
            // zero DTT_Id_Default means no terminology was found, and the call then ends with
            // false.
            int OFF_Id = OFF_Id_Default;
            int DTT_Id = DTT_Id_Default;
            if (DTT_Id == 0)
            {
                return false;
            }

            return SetTerminology(OFF_Id, DTT_Id);
        }

        // Method to get the terminology for a " errMsg" depending on the language
        public static string GetTerminology(string Tag, params string[] Params)
        {
            // Without a terminology the tag itself is returned, with any parameters appended after
            // a space and joined by commas. Example: Tag "ERR_Save" with Params "a", "b" gives
            // "ERR_Save a,b".
            if (Terminology == null)
            {
                if (Params.Length == 0)
                {
                    return Tag;
                }
                else
                {
                    return Tag + " " + String.Join(",", Params);
                }
            }

            // Calls without parameters use GetValue, and calls with parameters use
            // GetValueWithParam.
            if (Params.Length == 0)
            {
                return Terminology.GetValue(Tag);      
            }
            else 
            {
                return Terminology.GetValueWithParam(Tag, Params);
            }
        }

        // Method to get the terminology for a " errMsg" depending on the language
        public static string GetCompoundTerminology(string Tag, params string[] Params)
        {
            // Unlike GetTerminology, this always takes the parameter path. With no terminology and
            // no parameters, the result is the tag plus a trailing space, so "X" gives "X ".
            if (Terminology == null)
            {
                return Tag + " " + String.Join(",", Params);
            }

            return Terminology.GetValueWithParam(Tag, Params);
        }

        // Method to get the terminology for a common used terminology
        public static string GetCommonTerminology(CommonTerminology Type)
        {
            // Every CommonTerminology member has a case below, so only a value cast from an
            // integer outside the enum reaches GetTerminology with the empty tag. Toolbar members
            // map to TTT tags, while tabGeneral and fraInfo map to tags without a TAB or FRA part.
            string Tag = "";

            switch (Type)
            {
                case CommonTerminology.cmdSearch:
                    Tag = "COMMON_CMD_Search";
                    break;
                case CommonTerminology.cmdOk:
                    Tag = "COMMON_CMD_Ok";
                    break;
                case CommonTerminology.cmdCancel:
                    Tag = "COMMON_CMD_Cancel";
                    break;
                case CommonTerminology.cmdDelete:
                    Tag = "COMMON_CMD_Delete";
                    break;
                case CommonTerminology.cmdSave:
                    Tag = "COMMON_CMD_Save";
                    break;
                case CommonTerminology.mnuFile:
                    Tag = "COMMON_MNU_File";
                    break;
                case CommonTerminology.mnuFileDelete:
                    Tag = "COMMON_MNU_FileDelete";
                    break;
                case CommonTerminology.mnuFileSave:
                    Tag = "COMMON_MNU_FileSave";
                    break;
                case CommonTerminology.mnuFileUndo:
                    Tag = "COMMON_MNU_FileUndo";
                    break;
                case CommonTerminology.mnuFileClose:
                    Tag = "COMMON_MNU_FileClose";
                    break;
                case CommonTerminology.mnuShow:
                    Tag = "COMMON_MNU_Show";
                    break;
                case CommonTerminology.mnuSearch:
                    Tag = "COMMON_MNU_Search";
                    break;
                case CommonTerminology.tbbSave:
                    Tag = "COMMON_TTT_Save";
                    break;
                case CommonTerminology.tbbUndo:
                    Tag = "COMMON_TTT_Undo";
                    break;
                case CommonTerminology.tbbDelete:
                    Tag = "COMMON_TTT_Delete";
                    break;
                case CommonTerminology.tabGeneral:
                    Tag = "COMMON_General";
                    break;
                case CommonTerminology.tabSearchResult:
                    Tag = "COMMON_TAB_SearchResult";
                    break;
                case CommonTerminology.fraInfo:
                    Tag = "COMMON_Info";
                    break;
                case CommonTerminology.lvhName:
                    Tag = "COMMON_Name";
                    break;
                case CommonTerminology.cboAll:
                    Tag = "COMMON_CBO_All";
                    break;
                case CommonTerminology.cboAny:
                    Tag = "COMMON_CBO_Any";
                    break;
                case CommonTerminology.cboSelect:
                    Tag = "COMMON_CBO_Select";
                    break;
                case CommonTerminology.cboNone:
                    Tag = "COMMON_CBO_None";
                    break;
                case CommonTerminology.cboDefault:
                    Tag = "COMMON_CBO_Default";
                    break;
                case CommonTerminology.Yes:
                    Tag = "COMMON_Yes";
                    break;
                case CommonTerminology.No:
                    Tag = "COMMON_No";
                    break;
            }

            return GetTerminology(Tag);
        }

        // Method to get the caption for a specific terminology
        public static string GetCaption(string tag)
        {
            // With no terminology, the tag is used as caption text and office id 0 is passed, so
            // the caption carries no office name. Otherwise the office the terminology was loaded
            // for is used.
            if (_dynamicTerminology == null)
            {
                return GetCaptionWithText(0, tag);
            }

            return GetCaption(_dynamicTerminology.OFF_Id, tag);
        }

        public static string GetCaption(int OFF_Id, string tag)
        {
            // The tag is translated first and then framed with the office name and version.
            return GetCaptionWithText(OFF_Id, GetTerminology(tag));
        }

        public static string GetCaptionWithText(int OFF_Id, string text)
        {
            string officeText;
            // Example: text "Orders" with office 5 named "North" gives "Orders - North - K2 "
            // followed by Util.VersionName. With office 0 the office part is left out.
            if (OFF_Id == 0)
            {
                officeText = "";
            }
            else
            {
                officeText = " - " + Cache.Offices.GetName(OFF_Id, OFF_Id);
            }
            return text + officeText + " - K2 " + Util.VersionName;
        }

        // Method to clear the global data
        public static void Clear()
        {

        }

        public static void LoadLogonData(DataRow dr)
        {
            // The EMP fields and WSE_Id go through Util.CheckForNullInteger, while USR_Id uses
            // Convert.ToInt32, which throws on DBNull, so the row must hold a user id.
            // Util.EmployeeName is set as the first name, a space and the last name.
            EMP_OFF_Id = Util.CheckForNullInteger(dr["EMP_OFF_Id"]);
            EMP_Id = Util.CheckForNullInteger(dr["EMP_Id"]);
            EMP_FirstName = dr["EMP_FirstName"].ToString();
            EMP_LastName = dr["EMP_LastName"].ToString();
            Util.EmployeeName = EMP_FirstName + " " + EMP_LastName;
            WSE_Id = Util.CheckForNullInteger(dr["WSE_Id"]);

            USR_Id = Convert.ToInt32(dr["USR_Id"]);

            // When USR_Guid is DBNull, the property keeps whatever value it held before; it is not
            // reset to Guid.Empty.
            if (dr["USR_Guid"] != DBNull.Value)
            {
                USR_Guid = new Guid(dr["USR_Guid"].ToString());
            }

            // Convert.ToString turns DBNull into an empty string, so these two are never null
            // because of a DBNull column.
            USR_UserId = Convert.ToString(dr["USR_UserId"]);
            USR_Password = Convert.ToString(dr["USR_Password"]);
        }

        #endregion Set/Clear Information

        #region System data

        /// <summary>
        /// Both load flags share one lock, so an office load and a system load never run at the
        /// same time. Each flag is set only after its load returns, so a load that throws leaves
        /// the flag false and the next property read tries again.
        /// </summary>
        private static bool _officeAndTerminologyDataLoaded = false;
        private static bool _systemDataLoaded = false;
        private static object _dataLoadedLock = new object();

        private static void VerifyOfficeAndTerminologyDataLoaded()
        {
            lock (_dataLoadedLock)
            {
                if (_officeAndTerminologyDataLoaded)
                {
                    return;
                }
                else
                {
                    LoadOfficeAndTerminologyData();
                    _officeAndTerminologyDataLoaded = true;
                }
            }
        }

        private static void VerifySystemDataLoaded()
        {

            lock (_dataLoadedLock)
            {
                if (_systemDataLoaded)
                {
                    return;
                }
                else
                {
                    LoadSystemData();
                    _systemDataLoaded = true;
                }
            }
        }

        /// <summary>
        /// Zero means no default office was found. SetDefaultOfficeAndTerminology fills this value
        /// during either load.
        /// </summary>
        private static int _OFF_Id_Default = 0;
        public static int OFF_Id_Default
        {
            get 
            {
                VerifyOfficeAndTerminologyDataLoaded();
                return _OFF_Id_Default; 
            }
        }

        private static int _DTT_Id_Default = 0;
        public static int DTT_Id_Default
        {
            get 
            {
                VerifyOfficeAndTerminologyDataLoaded();
                return _DTT_Id_Default; 
            }
        }

        /// <summary>
        /// Each server and port field below starts empty or zero. LoadSystemData fills it from the
        /// system record first, then from the installation record where that record has a value.
        /// </summary>
        private static string _fileRetriever = "";
        public static string FileRetriever
        {
            get
            {
                VerifySystemDataLoaded();
                return _fileRetriever;
            }
        }

        private static int _fileRetrieverPort = 0;
        public static int FileRetrieverPort
        {
            get
            {
                VerifySystemDataLoaded();
                return _fileRetrieverPort;
            }
        }

        private static string _messageServer = "";
        public static string MessageServer
        {
            get
            {
                VerifySystemDataLoaded();
                return _messageServer;
            }
        }
        private static int _messageServerPort = 0;
        public static int MessageServerPort
        {
            get
            {
                VerifySystemDataLoaded();
                return _messageServerPort;
            }
        }
        private static string _CTIServer = "";
        public static string CTIServer
        {
            get
            {
                VerifySystemDataLoaded();
                return _CTIServer;
            }
        }
        private static int _CTIServerPort = 0;
        public static int CTIServerPort
        {
            get
            {
                VerifySystemDataLoaded();
                return _CTIServerPort;
            }
        }

        private static string _messageProxy = "";
        public static string MessageProxy
        {
            get
            {
                VerifySystemDataLoaded();
                return _messageProxy;
            }
        }

        public static OfficeData DefaultOffice
        {
            get
            {
                // Reading Offices triggers the load. The office matching the default id wins;
                // otherwise the first office is used, and null is returned when the list is empty.
                foreach (OfficeData officeData in Offices)
                {
                    if (officeData.OFF_Id == OFF_Id_Default)
                    {
                        return officeData;
                    }
                }
                if (Offices.Count > 0)
                {
                    return Offices[0];
                }
                return null;
            }
        }

        public static SimpleTerminologyData DefaultTerminology
        {
            get 
            {
                foreach (SimpleTerminologyData messageData in Terminologies)
                {
                    if (messageData.DTT_Id == DTT_Id_Default)
                    {
                        return messageData;
                    }
                }
                // _terminologies is read directly here because the loop above already forced the
                // load through Terminologies.
                if (_terminologies.Count>0)
                {
                    return _terminologies[0];
                }
                return null;
            }
        }

        public static OfficeData GetSimpleOffice(int OFF_Id)
        {
            // Linear search by id; null is returned when no loaded office matches.
            foreach (OfficeData officeData in Offices)
            {
                if (officeData.OFF_Id == OFF_Id)
                {
                    return officeData;
                }
            }
            return null;
        }

        public static SimpleTerminologyData GetSimpleTerminology(int DTT_Id)
        {
            foreach (SimpleTerminologyData tData in Terminologies)
            {
                if (tData.DTT_Id == DTT_Id)
                {
                    return tData;
                }
            }
            return null;
        }

        public static OfficeDataList Offices
        {
            get
            {
                VerifyOfficeAndTerminologyDataLoaded(); 
                return GlobalData._offices;
            }
        }

        /// <summary>
        /// This list is replaced as a whole on each load instead of being cleared, so a list
        /// obtained earlier through Terminologies keeps the old entries. Offices behaves
        /// differently, because its list object stays the same.
        /// </summary>
        private static List<SimpleTerminologyData> _terminologies = new List<SimpleTerminologyData>();

        public static List<SimpleTerminologyData> Terminologies
        {
            get
            {
                VerifyOfficeAndTerminologyDataLoaded();
                return _terminologies;
            }
        }

        private static void LoadOfficeAndTerminologyData()
        {
            // The request is keyed by machine name and current directory.
            string ClientName = System.Environment.MachineName;
            string FolderPath = Util.GetCurrentDirectory();
            ConnectionStringOfficeAndTerminology CSOT = new ConnectionStringOfficeAndTerminology();
            SimpleOfficeAndTerminologyData officeAndTerminologyData = CSOT.GetOfficeAndTerminologyData(ClientName, FolderPath);
            // The office list is cleared and refilled in place, with each entry wrapped in a new
            // OfficeData.
            _offices.Clear();
            foreach (SimpleOfficeData officeData in officeAndTerminologyData.Offices)
            {
                _offices.Add(new OfficeData(officeData));
            }

            _terminologies = officeAndTerminologyData.Terminologies;

            // Defaults are chosen only after both lists are in place.
            SetDefaultOfficeAndTerminology();
        }

        private static void LoadSystemData()
        {
            string ClientName = System.Environment.MachineName;
            string FolderPath = Util.GetCurrentDirectory();
            ConnectionStringOfficeAndTerminology CSOT = new ConnectionStringOfficeAndTerminology();
            SimpleSystemAndBinaryProgramInstallationData systemAndBinaryProgramInstallationData = CSOT.GetSystemData(ClientName, FolderPath);
            // Values from the system record are taken first, and the installation record below
            // overrides them.
            _fileRetriever = systemAndBinaryProgramInstallationData.System.SYS_FileRetriever;
            _fileRetrieverPort = Util.IntegerOrZero(systemAndBinaryProgramInstallationData.System.SYS_FileRetrieverPort);
            _messageServer = systemAndBinaryProgramInstallationData.System.SYS_MessageServer;
            _messageServerPort = Util.IntegerOrZero(systemAndBinaryProgramInstallationData.System.SYS_MessageServerPort);
            _messageProxy = systemAndBinaryProgramInstallationData.System.SYS_MessageProxy;
            _CTIServer = systemAndBinaryProgramInstallationData.System.SYS_CTIServer;
            _CTIServerPort = Util.IntegerOrZero(systemAndBinaryProgramInstallationData.System.SYS_CTIServerPort);

            List<SimpleBinaryProgramInstallationData> b = systemAndBinaryProgramInstallationData.BinaryProgramInstallations;
            // Only the first installation record is used. When the list is empty the system values
            // stand and _binaryProgramInstallation stays null.
            if (b.Count > 0) // Should always be the case
            {
                SimpleBinaryProgramInstallationData d = b[0];
                _binaryProgramInstallation = d;
                if (!string.IsNullOrEmpty(d.BPI_FileRetriever))
                {
                    _fileRetriever = d.BPI_FileRetriever;
                }
                // Text fields override when non-empty; port fields override only when non-empty
                // and not "0". Example: system port 8000 with installation port "0" keeps 8000,
                // while installation port "9000" gives 9000.
                if (!string.IsNullOrEmpty(d.BPI_FileRetrieverPort) && d.BPI_FileRetrieverPort!="0")
                {
                    _fileRetrieverPort = Util.IntegerOrZero(d.BPI_FileRetrieverPort);
                }
                if (!string.IsNullOrEmpty(d.BPI_MessageServer))
                {
                    _messageServer = d.BPI_MessageServer;
                }
                if (!string.IsNullOrEmpty(d.BPI_MessageServerPort) && d.BPI_MessageServerPort != "0")
                {
                    _messageServerPort = Util.IntegerOrZero(d.BPI_MessageServerPort);
                }
                if (!string.IsNullOrEmpty(d.BPI_MessageProxy))
                {
                    _messageProxy = d.BPI_MessageProxy;
                }
                
                if (!string.IsNullOrEmpty(d.BPI_CTIServer))
                {
                    _CTIServer = d.BPI_CTIServer;
                }
                if (!string.IsNullOrEmpty(d.BPI_CTIServerPort) && d.BPI_CTIServerPort != "0")
                {
                    _CTIServerPort = Util.IntegerOrZero(d.BPI_CTIServerPort);
                }

                // The connection pool setting changes only when the record has a value; otherwise
                // the static setting keeps what it had.
                if (d.BPI_ConnectionPool.HasValue)
                {
                    ConnectionStringOfficeAndTerminology.ConnectionPool = d.BPI_ConnectionPool.Value;
                }
            }


            // Defaults are recomputed so the installation overrides stored above take effect. If
            // system data loads before offices, _offices is still empty at this point, and the
            // later office load runs the selection again with the overrides in place.
            SetDefaultOfficeAndTerminology();
        }

        private static void SetDefaultOfficeAndTerminology()
        {
            // Fields are not reset first. On a later run, an id picked earlier stays when no
            // office is flagged as default, because the fallback below runs only while the id is
            // 0. The installation override, when it names a loaded office, replaces either choice.
            foreach (OfficeData officeData in _offices)
            {
                if (officeData.OFF_Default)
                {
                    _OFF_Id_Default = officeData.OFF_Id;
                    break;
                }
            }

            // The loop reads only the first office and then stops.
            if (_OFF_Id_Default == 0 && _offices.Count > 0)
            {
                foreach (OfficeData officeData in _offices)
                {
                    _OFF_Id_Default = officeData.OFF_Id;
                    break;
                }
            }

            foreach (SimpleTerminologyData termData in _terminologies)
            {
                if (termData.DTT_Default)
                {
                    _DTT_Id_Default = termData.DTT_Id;
                    break;
                }
            }

            if (_DTT_Id_Default == 0 && _terminologies.Count > 0)
            {
                _DTT_Id_Default = _terminologies[0].DTT_Id;
            }

            // An override is applied only when its id matches a loaded office or terminology; an
            // unknown id leaves the earlier choice in place.
            if (_binaryProgramInstallation != null)
            {
                if (_binaryProgramInstallation.BPI_OFF_Id_Default != 0)
                {
                    foreach (OfficeData officeData in _offices)
                    {
                        if (officeData.OFF_Id == _binaryProgramInstallation.BPI_OFF_Id_Default)
                        {
                            _OFF_Id_Default = _binaryProgramInstallation.BPI_OFF_Id_Default;
                        }
                    }
                }

                if (_binaryProgramInstallation.BPI_DTT_Id_Default != 0)
                {
                    foreach (SimpleTerminologyData termData in _terminologies)
                    {
                        if (termData.DTT_Id == _binaryProgramInstallation.BPI_DTT_Id_Default)
                        {
                            _DTT_Id_Default = _binaryProgramInstallation.BPI_DTT_Id_Default;
                        }
                    }
                }
            }
            if (_OFF_Id_Default != 0)
            {
                // Util.CustomerName is set only when a default office was found, using the
                // OFF_Name of the entry the list returns for that id.
                Util.CustomerName = _offices[_OFF_Id_Default].OFF_Name;
            }
        }
        #endregion

        public static void UpgradeSettingsFileIfNeeded(string folderPath, BDP_BinaryDataProgram? BDP_Id = null)
        {
            try
            {
                // Programs in this list keep their settings in a bin subfolder. UpdateServer,
                // MessageServer and a null BDP_Id use folderPath as given.
                if (BDP_Id != null)
                {
                    switch (BDP_Id)
                    {
                        case BDP_BinaryDataProgram.DesktopAssistant:
                        case BDP_BinaryDataProgram.OBCAssistant:
                        case BDP_BinaryDataProgram.DesktopService:
                        case BDP_BinaryDataProgram.MessageService:
                        case BDP_BinaryDataProgram.CustomerImportExportService:
                        case BDP_BinaryDataProgram.FileService:
                        case BDP_BinaryDataProgram.WindowsOBCAssistant:
                        case BDP_BinaryDataProgram.ProntoFileImportService:
                        case BDP_BinaryDataProgram.UpdateService:
                        case BDP_BinaryDataProgram.DataAccessService:
                            folderPath = Path.Combine(folderPath, @"bin\");
                            break;
                    }
                }
                //1. Convert connection string text file
                string connectionStringTextPath = Path.Combine(folderPath, "connectionstring.txt");

                // These two migrations run before the connectionstring.txt check, so they run on
                // every call. Each one returns early by itself once its old file is gone or its
                // data is already stored.
                if (BDP_Id == BDP_BinaryDataProgram.UpdateServer)
                {
                    SaveDataFromOldUpdateSettingsFileToSystem(folderPath);
                }
                if (BDP_Id == BDP_BinaryDataProgram.DesktopAssistant)
                {
                    SaveDataFromTerminalSettings(folderPath);
                }

                // An existing connectionstring.txt marks the migration as done, and the remaining
                // steps are skipped.
                if (File.Exists(connectionStringTextPath)) return;

                // The message server writes the connection string currently held by
                // ConnectionStringOfficeAndTerminology, then migrates its own XML settings instead
                // of the generic settings files.
                if (BDP_Id == BDP_BinaryDataProgram.MessageServer)
                {
                    string content = ConnectionStringOfficeAndTerminology.CleanConnectionString(ConnectionStringOfficeAndTerminology.ConnectionString);                    
                    File.WriteAllText(connectionStringTextPath,content);
                    string messageSettingsPath = Path.Combine(folderPath, "Quavozo.K2.Message.Server.Settings.xml");
                    SaveDataFromOldMessageServerSettings(messageSettingsPath);
                    return;
                }

                List<string> settingsfiles = new List<string>(Directory.GetFiles(folderPath, "Quavozo.K2.Settings*.xml"));

                // Files are sorted and the loop stops after the first one, so only the first
                // matching settings file in sort order is migrated. With no match, no
                // connectionstring.txt is written, and the check above passes again on the next
                // call.
                settingsfiles.Sort();

                foreach (string path in settingsfiles)
                {
                    IniFileData iniFileData = new IniFileData(path);
                    // The connection string of the default or first office in that file is cleaned
                    // and written, and then the file's system and installation data are saved.
                    string content = ConnectionStringOfficeAndTerminology.CleanConnectionString(iniFileData.DefaultOrFirstOffice.Connect);
                    File.WriteAllText(connectionStringTextPath,content);
                    SaveDataFromOldSettingsFileToBinaryProgramInstallation(path);
                    if (BDP_Id == BDP_BinaryDataProgram.CustomerImportExportService)
                    {
                        SaveDataFromOldSettingsFileToCustomerImportSettings(path);
                    }
                    break;
                }

            }
            catch (Exception e)
            {
                // Any failure is logged and not rethrown, so the caller continues even when
                // migration stopped part way.
                Util.LogError(e);
            }
        }

        private static void AddCustomerImportSetting(List<Model.CustomerImportSetting> models, int OFF_Id, int prefix, string key, string value)
        {
            // Empty or null values produce no row. Keys combine the running number and the name,
            // so prefix 2 and key Path give "2.Path".
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            Model.CustomerImportSetting model = new Model.CustomerImportSetting();
            model.OFF_Id = OFF_Id;
            model.CIS_Key = prefix+"."+key;
            model.CIS_Value = value;
            model.SaveAction = ModelBase.SaveActions.Save;
            models.Add(model);
        }

        private static void SaveDataFromOldSettingsFileToCustomerImportSettings(string path)
        {
            try
            {
                int OFF_Id = OFF_Id_Default;

                IniFileData iniFileData = new IniFileData(path);

                List<Model.CustomerImportSetting> models = new List<Model.CustomerImportSetting>();
                int prefix = 1;
                // Import entries come from CustomerImportServicesInifileData.CustomerImports and
                // are numbered from 1 in order, each with its own key prefix. All rows are stored
                // under the default office.
                foreach (CustomerImportServicesInifileData.CustomerImportService item in CustomerImportServicesInifileData.CustomerImports)
                {
                    AddCustomerImportSetting(models, OFF_Id, prefix, "OFF_Id", item.OFF_Id.ToString());
                    AddCustomerImportSetting(models, OFF_Id, prefix, "CustomerNumberPrefix", item.CustomerNumberPrefix);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "CountryName", item.CountryName);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "ConnectionString", item.ConnectionString);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Class", item.Class);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "CodePage", item.CodePage);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "VismaCompany", item.VismaCompany);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "VismaBAPI", item.VismaBAPI);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "VismaCustNoSeries", item.VismaCustNoSeries);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "VismaSupplierNoSeries", item.VismaSupplierNoSeries);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "ServiceUri", item.ServiceUri);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Username", item.Username);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Password", item.Password);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Domain", item.Domain);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "GLNbindEDCforEDT", item.GLNbindEDCforEDT);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Path", item.Path);                    
                    AddCustomerImportSetting(models, OFF_Id, prefix, "ArchivePath", item.ArchivePath);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "TransferType", item.TransferType);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "Encoding", item.Encoding);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "SubType", item.SubType);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "DeliveryWindow", item.DeliveryWindow);
                    AddCustomerImportSetting(models, OFF_Id, prefix, "ConnectionInterval", item.ConnectionInterval.ToString());
                    prefix++;
                }

                Server.Settings.CustomerImportSetting service = new Server.Settings.CustomerImportSetting();
                // Existing keys for the office are compared in lower case. A key already stored in
                // any letter case is skipped, and its stored value is left unchanged.
                HashSet<string> dataAllreadyExists = new HashSet<string>();
                List<Model.CustomerImportSetting> data = service.GetAll(OFF_Id);
                foreach (Model.CustomerImportSetting model in data)
                {
                    dataAllreadyExists.Add(model.CIS_Key.ToLower());
                }

                //Crude way of avoiding SERVER SQL ERROR: Error converting data type varchar to int
                List<Model.CustomerImportSetting> filteredModels = new List<Model.CustomerImportSetting>();
                foreach (Model.CustomerImportSetting model in models)
                {
                    if (!dataAllreadyExists.Contains(model.CIS_Key.ToLower()))
                    {
                        filteredModels.Add(model);
                    }
                }                
                // Only new keys are saved, so repeated runs do not overwrite existing settings.
                service.Save(OFF_Id, filteredModels);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }


        private static void SaveDataFromOldSettingsFileToBinaryProgramInstallation(string path)
        {
            try
            {
                ConnectionStringOfficeAndTerminology connectionStringData = new ConnectionStringOfficeAndTerminology();
                SimpleSystemAndBinaryProgramInstallationData systemAndBinaryProgramInstallationData = connectionStringData.GetSystemDataFromOldSettingsFile(path);                
                // Only the first installation record read from the old file is stored, keyed by
                // machine name and the folder that holds the file.
                if (systemAndBinaryProgramInstallationData.BinaryProgramInstallations.Count > 0)
                {
                    string ClientName = Environment.MachineName;
                    string FolderPath = Path.GetDirectoryName(path);
                    connectionStringData.UpdateBinaryProgramInstallation(ClientName, FolderPath, systemAndBinaryProgramInstallationData.BinaryProgramInstallations[0]);
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        private static void SaveDataFromOldUpdateSettingsFileToSystem(string folderPath)
        {            
            try
            {
                string settingsPath = Path.Combine(folderPath, "Quavozo.Update.Server.Settings.xml");
                // A missing old file means there is nothing left to migrate.
                if (!File.Exists(settingsPath))
                {
                    return; //Already upgraded
                }
                // The reader is given the folder, not the file path.
                UpdateServerIniFileData iniFileData = new UpdateServerIniFileData(folderPath);
                if (!string.IsNullOrEmpty(iniFileData.RemoteServerAddress) && !string.IsNullOrEmpty(iniFileData.DownloadRoot))
                {
                    SystemSettings systemSettings = new SystemSettings();
                    // The old file is deleted only when both values are present and
                    // SetUpdateServerAndDownloadFolder reports success. Otherwise the file stays
                    // and the migration is tried again on the next call.
                    if (systemSettings.SetUpdateServerAndDownloadFolder(iniFileData.RemoteServerAddress, iniFileData.DownloadRoot))
                    {
                        File.Delete(settingsPath);
                    }
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        private static void SaveDataFromTerminalSettings(string folderPath)
        {
            try
            {
                string settingsPath = Path.Combine(folderPath, "Quavozo.K2.WindowsCE.Terminal.Client.Settings.xml");
                if (!File.Exists(settingsPath))
                {
                    return; //Already upgraded
                }
                
                List<CacheItems.SelectableItems.MobileDataSetting> existingSettings = Cache.MobileDataSettings.GetAll(OFF_Id_Default);
                foreach (CacheItems.SelectableItems.MobileDataSetting mobileDataSetting in existingSettings)
                {
                    // An existing setting named terminal.settings, in any letter case, ends the
                    // migration. This stops repeated calls from adding duplicates even though the
                    // old file is not deleted.
                    if (mobileDataSetting.MSE_Name.ToLower() == "terminal.settings")
                    {
                        return;
                    }
                }
                Model.MobileDataSetting model = new Model.MobileDataSetting();
                model.OFF_Id = OFF_Id_Default;
                model.MSE_Name = "Terminal.Settings";
                // The whole XML file content is stored as the setting value.
                model.MSE_Value = File.ReadAllText(settingsPath);
                model.SaveAction = ModelBase.SaveActions.Save;
                
                Server.Settings.MobileDataSetting service = new Server.Settings.MobileDataSetting();
                service.Save(model);
                // After saving, a global cache refresh is triggered for the default office with
                // the model's MSE_Id.
                Cache.MobileDataSettings.TriggerGlobalCacheRefresh(OFF_Id_Default, model.MSE_Id);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        private static void SaveDataFromOldMessageServerSettings(string path)
        {
            try
            {
                int OFF_Id = OFF_Id_Default;

                MessageServerIniFileData iniFileData = new MessageServerIniFileData(path);

                List<RoutingAttribute> models = new List<RoutingAttribute>();
                string additionalPorts = "";
                foreach (MessageServerIniFileData.Listener listener in iniFileData.Listeners)
                {
                    string prefix = "MessageServer.";
                    // A listener on the main MessageServerPort writes keys under "MessageServer.".
                    // Any other port gets its own "MessageServer.<port>." prefix and is added to
                    // the AdditionalPorts list. Reading MessageServerPort loads system data if
                    // needed.
                    if (listener.Port != MessageServerPort)
                    {
                        prefix = prefix + listener.Port + ".";
                        additionalPorts = additionalPorts + listener.Port + ",";
                    }
                    if (!string.IsNullOrEmpty(listener.SignalRUrl))
                    {                        
                        models.Add(new RoutingAttribute()
                        {
                            OFF_Id = OFF_Id,
                            RAT_Key = prefix + "SignalRUrl",
                            RAT_Value = listener.SignalRUrl,
                            SaveAction = ModelBase.SaveActions.Save
                        });
                    }
                    // SignalREnabled is written only for listeners with SignalR off, so its stored
                    // value is always "False".
                    if (!listener.UseSignalR) //Default is true, so don't write anoything if true
                    {                        
                        models.Add(new RoutingAttribute()
                        {
                            OFF_Id = OFF_Id,
                            RAT_Key = prefix + "SignalREnabled",
                            RAT_Value = listener.UseSignalR.ToString(),
                            SaveAction = ModelBase.SaveActions.Save
                        });
                    }
                }
                // Example: with main port 8000, listeners on 8000 and 8001, SignalR off on 8001
                // and no URLs, the result is MessageServer.8001.SignalREnabled = False and
                // MessageServer.AdditionalPorts = "8001". The trailing comma of "8001," is trimmed
                // here.
                additionalPorts = additionalPorts.TrimEnd(new char[]{','});
                if (!string.IsNullOrEmpty(additionalPorts))
                {
                    models.Add(new RoutingAttribute()
                    {
                        OFF_Id = OFF_Id,
                        RAT_Key = "MessageServer.AdditionalPorts",
                        RAT_Value = additionalPorts,
                        SaveAction = ModelBase.SaveActions.Save
                    });
                }

                Dictionary<string, CacheItems.SelectableItems.RoutingAttribute> dataAllreadyExists = new Dictionary<string, CacheItems.SelectableItems.RoutingAttribute>();
                List<CacheItems.SelectableItems.RoutingAttribute> data = Cache.RoutingAttributes.GetAll(OFF_Id);
                foreach (CacheItems.SelectableItems.RoutingAttribute model in data)
                {
                    // Only office-wide attributes count as existing: those whose RAT_EMP_Id,
                    // RAT_PST_Id, RAT_PVT_Id, RAT_VHC_Id and RAT_VHT_Id are all null or 0. Keys
                    // are compared in lower case, and a later duplicate replaces an earlier entry.
                    if (model.RAT_EMP_Id.GetValueOrDefault(0)==0 && model.RAT_PST_Id.GetValueOrDefault(0)==0 && model.RAT_PVT_Id.GetValueOrDefault(0)==0 && model.RAT_VHC_Id.GetValueOrDefault(0)==0 && model.RAT_VHT_Id.GetValueOrDefault(0)==0 )
                    {
                        dataAllreadyExists[model.RAT_Key.ToLower()] = model;
                    }
                }

                //Crude way of avoiding SERVER SQL ERROR: Error converting data type varchar to int
                List<RoutingAttribute> filteredModels = new List<RoutingAttribute>();
                foreach (RoutingAttribute model in models)
                {
                    if (!dataAllreadyExists.ContainsKey(model.RAT_Key.ToLower()))
                    {
                        filteredModels.Add(model);
                    }
                }

                RoutingAttributes service = new RoutingAttributes();
                // Only keys not already stored are saved, so existing attributes keep their
                // values.
                service.Save(filteredModels);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }
    }
}

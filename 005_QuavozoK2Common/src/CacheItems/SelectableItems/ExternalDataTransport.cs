/*
 * Holds one external data transport record as a selectable cache item: twelve flags, six integers
 * and twenty strings of transfer, folder, e-mail and web service settings, plus the inherited Id
 * and Name. GetAll and GetSingle fetch a DataSet from the static _cache member of DataItem for one
 * office; they call the same cache method and differ only in the record id they pass. Load copies
 * a single DataRow into the properties column by column. Every property setter writes and raises a
 * change notification only when the new value differs from the stored one. ETP_Id and ETP_Name
 * store into the inherited Id and Name members instead of fields of their own.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Common.CacheItems.Implementation;
    using Quavozo.Utility;

    #region Class Header

    /// <summary>
    /// ExternalDataTransport class, inherits SelectableItem
    /// </summary>
    public class ExternalDataTransport : SelectableItem 
    {
        #region Member Variables

        /// <summary>
        /// The twelve bool fields start false on a new instance, so a Load whose row holds false
        /// for one of them raises no notification for that property.
        /// </summary>
        private bool _ETP_UseActiveFTP;
        private bool _ETP_UseSecureFTP;
        private bool _ETP_UseExternalOrderLog;
        private bool _ETP_UseExternalDataLog;
        private bool _ETP_NoFleetXmlExternalOrderLog;
        private bool _ETP_DoNotDeleteFiles;
        private bool _ETP_DoNotDeleteFilesOnError;
        private bool _ETP_ArchiveOriginalFileName;
        private bool _ETP_ArchiveInRootFolder;
        private bool _ETP_OnlyGetFilesWithExtension;
        private bool _ETP_DoNotSendCommonErrorsEmail;
        private bool _ETP_SendWarningsEmail;
        /// <summary>
        /// These six int fields start at 0 and take whatever integers they are given; neither the
        /// setters nor Load check range or sign, so zero and negative values are kept as-is.
        /// </summary>
        private int _ETP_RetryInterval;
        private int _ETP_ErrorEmailInterval;
        private int _ETP_SleepBeforeImport;
        private int _ETP_SleepBeforeExport;
        private int _ETP_DelayExportMinutes;
        /// <summary>
        /// Unlike the other five ints, this field is filled in Load through
        /// Util.CheckForNullInteger rather than a direct cast.
        /// </summary>
        private int _ETP_OFF_Id_WebService;
        /// <summary>
        /// The twenty string fields start null; setters compare with !=, which is string value
        /// equality in C#, so replacing null with an empty string counts as a change and notifies,
        /// while assigning an equal string with different identity does not.
        /// </summary>
        private string _ETP_Method;
        private string _ETP_WebService;
        private string _ETP_WebServiceProxy;
        private string _ETP_Username;
        private string _ETP_Password;
        private string _ETP_URL;
        private string _ETP_DownloadFolder;
        private string _ETP_DownloadTargetFolder;
        private string _ETP_DownloadTargetFolderError;
        private string _ETP_UploadFolder;
        private string _ETP_UploadTargetFolder;
        private string _ETP_ArchiveFolder;
        private string _ETP_ArchiveFolderError;
        private string _ETP_EmailRecipient;
        private string _ETP_EmailRecipientError;
        private string _ETP_EmailSender;
        private string _ETP_EmailSenderError;
        private string _ETP_IgnoreFiles;
        private string _ETP_CodePage;
        private string _ETP_SoapAction;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Id of the ExternalDataTransport
        /// </summary>
        public int ETP_Id
        {
            // The Id is kept in the inherited Id member, so ETP_Id and Id are two names for one
            // value; a write through either changes what the other returns.
            get { return this.Id; }
            set
            {
                // The guard skips both the write and the event when nothing changes: setting 5
                // over a stored 5 does nothing, while setting 5 over 0 writes and notifies.
                if (this.Id != value)
                {
                    this.Id = value;
                    // Notifies under the alias name ETP_Id, the property being set here.
                    this.OnPropertyChanged("ETP_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UseActiveFTP of the ExternalDataTransport
        /// </summary>
        public bool ETP_UseActiveFTP
        {
            get { return this._ETP_UseActiveFTP; }
            set
            {
                // Every setter in this class follows this compare-then-write-then-notify pattern,
                // so listeners get one event per real change and none for repeated identical
                // assignments.
                if (this._ETP_UseActiveFTP != value)
                {
                    this._ETP_UseActiveFTP = value;
                    // The field is written before the event is raised, so a handler that reads
                    // ETP_UseActiveFTP during the notification already sees the new value.
                    this.OnPropertyChanged("ETP_UseActiveFTP");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UseSecureFTP of the ExternalDataTransport
        /// </summary>
        public bool ETP_UseSecureFTP
        {
            get { return this._ETP_UseSecureFTP; }
            set
            {
                if (this._ETP_UseSecureFTP != value)
                {
                    this._ETP_UseSecureFTP = value;
                    this.OnPropertyChanged("ETP_UseSecureFTP");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UseExternalOrderLog of the ExternalDataTransport
        /// </summary>
        public bool ETP_UseExternalOrderLog
        {
            get { return this._ETP_UseExternalOrderLog; }
            set
            {
                if (this._ETP_UseExternalOrderLog != value)
                {
                    this._ETP_UseExternalOrderLog = value;
                    this.OnPropertyChanged("ETP_UseExternalOrderLog");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UseExternalDataLog of the ExternalDataTransport
        /// </summary>
        public bool ETP_UseExternalDataLog
        {
            get { return this._ETP_UseExternalDataLog; }
            set
            {
                if (this._ETP_UseExternalDataLog != value)
                {
                    this._ETP_UseExternalDataLog = value;
                    this.OnPropertyChanged("ETP_UseExternalDataLog");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_NoFleetXmlExternalOrderLog of the ExternalDataTransport
        /// </summary>
        public bool ETP_NoFleetXmlExternalOrderLog
        {
            get { return this._ETP_NoFleetXmlExternalOrderLog; }
            set
            {
                if (this._ETP_NoFleetXmlExternalOrderLog != value)
                {
                    this._ETP_NoFleetXmlExternalOrderLog = value;
                    this.OnPropertyChanged("ETP_NoFleetXmlExternalOrderLog");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DoNotDeleteFiles of the ExternalDataTransport
        /// </summary>
        public bool ETP_DoNotDeleteFiles
        {
            get { return this._ETP_DoNotDeleteFiles; }
            set
            {
                // Each flag has its own field and setter; changing this one never alters
                // ETP_DoNotDeleteFilesOnError or any other flag.
                if (this._ETP_DoNotDeleteFiles != value)
                {
                    this._ETP_DoNotDeleteFiles = value;
                    this.OnPropertyChanged("ETP_DoNotDeleteFiles");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DoNotDeleteFilesOnError of the ExternalDataTransport
        /// </summary>
        public bool ETP_DoNotDeleteFilesOnError
        {
            get { return this._ETP_DoNotDeleteFilesOnError; }
            set
            {
                if (this._ETP_DoNotDeleteFilesOnError != value)
                {
                    this._ETP_DoNotDeleteFilesOnError = value;
                    this.OnPropertyChanged("ETP_DoNotDeleteFilesOnError");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_ArchiveOriginalFileName of the ExternalDataTransport
        /// </summary>
        public bool ETP_ArchiveOriginalFileName
        {
            get { return this._ETP_ArchiveOriginalFileName; }
            set
            {
                if (this._ETP_ArchiveOriginalFileName != value)
                {
                    this._ETP_ArchiveOriginalFileName = value;
                    this.OnPropertyChanged("ETP_ArchiveOriginalFileName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_ArchiveInRootFolder of the ExternalDataTransport
        /// </summary>
        public bool ETP_ArchiveInRootFolder
        {
            get { return this._ETP_ArchiveInRootFolder; }
            set
            {
                if (this._ETP_ArchiveInRootFolder != value)
                {
                    this._ETP_ArchiveInRootFolder = value;
                    this.OnPropertyChanged("ETP_ArchiveInRootFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_OnlyGetFilesWithExtension of the ExternalDataTransport
        /// </summary>
        public bool ETP_OnlyGetFilesWithExtension
        {
            get { return this._ETP_OnlyGetFilesWithExtension; }
            set
            {
                if (this._ETP_OnlyGetFilesWithExtension != value)
                {
                    this._ETP_OnlyGetFilesWithExtension = value;
                    this.OnPropertyChanged("ETP_OnlyGetFilesWithExtension");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DoNotSendCommonErrorsEmail of the ExternalDataTransport
        /// </summary>
        public bool ETP_DoNotSendCommonErrorsEmail
        {
            get { return this._ETP_DoNotSendCommonErrorsEmail; }
            set
            {
                if (this._ETP_DoNotSendCommonErrorsEmail != value)
                {
                    this._ETP_DoNotSendCommonErrorsEmail = value;
                    this.OnPropertyChanged("ETP_DoNotSendCommonErrorsEmail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_SendWarningsEmail of the ExternalDataTransport
        /// </summary>
        public bool ETP_SendWarningsEmail
        {
            get { return this._ETP_SendWarningsEmail; }
            set
            {
                if (this._ETP_SendWarningsEmail != value)
                {
                    this._ETP_SendWarningsEmail = value;
                    this.OnPropertyChanged("ETP_SendWarningsEmail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_RetryInterval of the ExternalDataTransport
        /// </summary>
        public int ETP_RetryInterval
        {
            get { return this._ETP_RetryInterval; }
            set
            {
                // The comparison is exact integer equality; assigning 30 when 30 is stored raises
                // nothing, assigning 31 raises ETP_RetryInterval once.
                if (this._ETP_RetryInterval != value)
                {
                    this._ETP_RetryInterval = value;
                    this.OnPropertyChanged("ETP_RetryInterval");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_ErrorEmailInterval of the ExternalDataTransport
        /// </summary>
        public int ETP_ErrorEmailInterval
        {
            get { return this._ETP_ErrorEmailInterval; }
            set
            {
                if (this._ETP_ErrorEmailInterval != value)
                {
                    this._ETP_ErrorEmailInterval = value;
                    this.OnPropertyChanged("ETP_ErrorEmailInterval");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_SleepBeforeImport of the ExternalDataTransport
        /// </summary>
        public int ETP_SleepBeforeImport
        {
            get { return this._ETP_SleepBeforeImport; }
            set
            {
                if (this._ETP_SleepBeforeImport != value)
                {
                    this._ETP_SleepBeforeImport = value;
                    this.OnPropertyChanged("ETP_SleepBeforeImport");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_SleepBeforeExport of the ExternalDataTransport
        /// </summary>
        public int ETP_SleepBeforeExport
        {
            get { return this._ETP_SleepBeforeExport; }
            set
            {
                if (this._ETP_SleepBeforeExport != value)
                {
                    this._ETP_SleepBeforeExport = value;
                    this.OnPropertyChanged("ETP_SleepBeforeExport");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DelayExportMinutes of the ExternalDataTransport
        /// </summary>
        public int ETP_DelayExportMinutes
        {
            get { return this._ETP_DelayExportMinutes; }
            set
            {
                if (this._ETP_DelayExportMinutes != value)
                {
                    this._ETP_DelayExportMinutes = value;
                    this.OnPropertyChanged("ETP_DelayExportMinutes");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_OFF_Id_WebService of the ExternalDataTransport
        /// </summary>
        public int ETP_OFF_Id_WebService
        {
            // Returns the stored field directly; the value held here after Load is whatever
            // Util.CheckForNullInteger produced for the row.
            get { return this._ETP_OFF_Id_WebService; }
            set
            {
                if (this._ETP_OFF_Id_WebService != value)
                {
                    this._ETP_OFF_Id_WebService = value;
                    this.OnPropertyChanged("ETP_OFF_Id_WebService");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the ExternalDataTransport
        /// </summary>
        public string ETP_Name
        {
            // The getter reads base.Name and the setter uses this.Name; in this class both reach
            // the same inherited Name member, which ETP_Name only aliases.
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    // Like ETP_Id, the event carries the alias name ETP_Name.
                    this.OnPropertyChanged("ETP_Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_Method of the ExternalDataTransport
        /// </summary>
        public string ETP_Method
        {
            get { return this._ETP_Method; }
            set
            {
                // Stored as free text; nothing in this class compares it against a fixed set of
                // values.
                if (this._ETP_Method != value)
                {
                    this._ETP_Method = value;
                    this.OnPropertyChanged("ETP_Method");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_WebService of the ExternalDataTransport
        /// </summary>
        public string ETP_WebService
        {
            get { return this._ETP_WebService; }
            set
            {
                if (this._ETP_WebService != value)
                {
                    this._ETP_WebService = value;
                    this.OnPropertyChanged("ETP_WebService");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_WebServiceProxy of the ExternalDataTransport
        /// </summary>
        public string ETP_WebServiceProxy
        {
            get { return this._ETP_WebServiceProxy; }
            set
            {
                if (this._ETP_WebServiceProxy != value)
                {
                    this._ETP_WebServiceProxy = value;
                    this.OnPropertyChanged("ETP_WebServiceProxy");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_Username of the ExternalDataTransport
        /// </summary>
        public string ETP_Username
        {
            get { return this._ETP_Username; }
            set
            {
                if (this._ETP_Username != value)
                {
                    this._ETP_Username = value;
                    this.OnPropertyChanged("ETP_Username");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_Password of the ExternalDataTransport
        /// </summary>
        public string ETP_Password
        {
            get { return this._ETP_Password; }
            set
            {
                // Held and compared like every other string property; the setter keeps the exact
                // value it is given.
                if (this._ETP_Password != value)
                {
                    this._ETP_Password = value;
                    this.OnPropertyChanged("ETP_Password");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_URL of the ExternalDataTransport
        /// </summary>
        public string ETP_URL
        {
            get { return this._ETP_URL; }
            set
            {
                // Not parsed or validated here; any string, including null or an empty string, is
                // accepted and stored.
                if (this._ETP_URL != value)
                {
                    this._ETP_URL = value;
                    this.OnPropertyChanged("ETP_URL");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DownloadFolder of the ExternalDataTransport
        /// </summary>
        public string ETP_DownloadFolder
        {
            get { return this._ETP_DownloadFolder; }
            set
            {
                // Folder strings are kept exactly as read; no path combining, trimming or
                // normalisation happens in this class.
                if (this._ETP_DownloadFolder != value)
                {
                    this._ETP_DownloadFolder = value;
                    this.OnPropertyChanged("ETP_DownloadFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DownloadTargetFolder of the ExternalDataTransport
        /// </summary>
        public string ETP_DownloadTargetFolder
        {
            get { return this._ETP_DownloadTargetFolder; }
            set
            {
                if (this._ETP_DownloadTargetFolder != value)
                {
                    this._ETP_DownloadTargetFolder = value;
                    this.OnPropertyChanged("ETP_DownloadTargetFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_DownloadTargetFolderError of the ExternalDataTransport
        /// </summary>
        public string ETP_DownloadTargetFolderError
        {
            get { return this._ETP_DownloadTargetFolderError; }
            set
            {
                if (this._ETP_DownloadTargetFolderError != value)
                {
                    this._ETP_DownloadTargetFolderError = value;
                    this.OnPropertyChanged("ETP_DownloadTargetFolderError");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UploadFolder of the ExternalDataTransport
        /// </summary>
        public string ETP_UploadFolder
        {
            get { return this._ETP_UploadFolder; }
            set
            {
                if (this._ETP_UploadFolder != value)
                {
                    this._ETP_UploadFolder = value;
                    this.OnPropertyChanged("ETP_UploadFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_UploadTargetFolder of the ExternalDataTransport
        /// </summary>
        public string ETP_UploadTargetFolder
        {
            get { return this._ETP_UploadTargetFolder; }
            set
            {
                if (this._ETP_UploadTargetFolder != value)
                {
                    this._ETP_UploadTargetFolder = value;
                    this.OnPropertyChanged("ETP_UploadTargetFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_ArchiveFolder of the ExternalDataTransport
        /// </summary>
        public string ETP_ArchiveFolder
        {
            get { return this._ETP_ArchiveFolder; }
            set
            {
                if (this._ETP_ArchiveFolder != value)
                {
                    this._ETP_ArchiveFolder = value;
                    this.OnPropertyChanged("ETP_ArchiveFolder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_ArchiveFolderError of the ExternalDataTransport
        /// </summary>
        public string ETP_ArchiveFolderError
        {
            get { return this._ETP_ArchiveFolderError; }
            set
            {
                if (this._ETP_ArchiveFolderError != value)
                {
                    this._ETP_ArchiveFolderError = value;
                    this.OnPropertyChanged("ETP_ArchiveFolderError");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_EmailRecipient of the ExternalDataTransport
        /// </summary>
        public string ETP_EmailRecipient
        {
            get { return this._ETP_EmailRecipient; }
            set
            {
                // No address format is checked; the value is stored as one string, whatever it
                // contains.
                if (this._ETP_EmailRecipient != value)
                {
                    this._ETP_EmailRecipient = value;
                    this.OnPropertyChanged("ETP_EmailRecipient");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_EmailRecipientError of the ExternalDataTransport
        /// </summary>
        public string ETP_EmailRecipientError
        {
            get { return this._ETP_EmailRecipientError; }
            set
            {
                if (this._ETP_EmailRecipientError != value)
                {
                    this._ETP_EmailRecipientError = value;
                    this.OnPropertyChanged("ETP_EmailRecipientError");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_EmailSender of the ExternalDataTransport
        /// </summary>
        public string ETP_EmailSender
        {
            get { return this._ETP_EmailSender; }
            set
            {
                if (this._ETP_EmailSender != value)
                {
                    this._ETP_EmailSender = value;
                    this.OnPropertyChanged("ETP_EmailSender");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_EmailSenderError of the ExternalDataTransport
        /// </summary>
        public string ETP_EmailSenderError
        {
            get { return this._ETP_EmailSenderError; }
            set
            {
                if (this._ETP_EmailSenderError != value)
                {
                    this._ETP_EmailSenderError = value;
                    this.OnPropertyChanged("ETP_EmailSenderError");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_IgnoreFiles of the ExternalDataTransport
        /// </summary>
        public string ETP_IgnoreFiles
        {
            get { return this._ETP_IgnoreFiles; }
            set
            {
                if (this._ETP_IgnoreFiles != value)
                {
                    this._ETP_IgnoreFiles = value;
                    this.OnPropertyChanged("ETP_IgnoreFiles");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_CodePage of the ExternalDataTransport
        /// </summary>
        public string ETP_CodePage
        {
            get { return this._ETP_CodePage; }
            set
            {
                // Kept as a string and not turned into an encoding object here.
                if (this._ETP_CodePage != value)
                {
                    this._ETP_CodePage = value;
                    this.OnPropertyChanged("ETP_CodePage");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ETP_SoapAction of the ExternalDataTransport
        /// </summary>
        public string ETP_SoapAction
        {
            get { return this._ETP_SoapAction; }
            set
            {
                // Last of the string setters; like the others it notifies only on a real change of
                // value.
                if (this._ETP_SoapAction != value)
                {
                    this._ETP_SoapAction = value;
                    this.OnPropertyChanged("ETP_SoapAction");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all for this cacheitem type ExternalDataTransport
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <returns>DataSet</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // Passes null as the record id, which is the only thing separating this call from
            // GetSingle; the office id scopes the lookup in both.
            return DataItem._cache.GetExternalDataTransports(OFF_Id, null);
        }

        /// <summary>
        /// Get Single record for this cacheitem type ExternalDataTransport
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="id">The Id of the record to select</param>
        /// <returns>DataSet</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // Same cache call as GetAll but with the given id, e.g. office 3 with id 12 asks the
            // cache for record 12 under office 3.
            return DataItem._cache.GetExternalDataTransports(OFF_Id, id);
        }

        /// <summary>
        /// Load properties for this cacheitem type ExternalDataTransport
        /// </summary>
        /// <param name="dr">The DataRow with the cacheitem data</param>
        public override void Load(DataRow dr)
        {
            // Every assignment below goes through a property setter, so a listener can fire
            // mid-load and see OFF_Id and ETP_Id already updated while later properties still hold
            // their previous values.
            this.OFF_Id = (int)dr["OFF_Id"];
            // Unboxing with (int) needs the column to hold a boxed int; DBNull or another numeric
            // type such as long throws InvalidCastException and stops the load part-way.
            this.ETP_Id = (int)dr["ETP_Id"];
            // The (bool) casts follow the same rule: each of these columns must hold a boxed bool,
            // not DBNull.
            this.ETP_UseActiveFTP = (bool)dr["ETP_UseActiveFtp"];
            this.ETP_UseSecureFTP = (bool)dr["ETP_UseSecureFtp"];
            this.ETP_UseExternalOrderLog = (bool)dr["ETP_UseExternalOrderLog"];
            this.ETP_UseExternalDataLog = (bool)dr["ETP_UseExternalDataLog"];
            this.ETP_NoFleetXmlExternalOrderLog = (bool)dr["ETP_NoFleetXmlExternalOrderLog"];
            this.ETP_DoNotDeleteFiles = (bool)dr["ETP_DoNotDeleteFiles"];
            this.ETP_DoNotDeleteFilesOnError = (bool)dr["ETP_DoNotDeleteFilesOnError"];
            this.ETP_ArchiveOriginalFileName = (bool)dr["ETP_ArchiveOriginalFileName"];
            this.ETP_ArchiveInRootFolder = (bool)dr["ETP_ArchiveInRootFolder"];
            this.ETP_OnlyGetFilesWithExtension = (bool)dr["ETP_OnlyGetFilesWithExtension"];
            this.ETP_DoNotSendCommonErrorsEmail = (bool)dr["ETP_DoNotSendCommonErrorsEmail"];
            this.ETP_SendWarningsEmail = (bool)dr["ETP_SendWarningsEmail"];
            // Copied unchanged; a row value of 0 stays 0 and, on a fresh instance, raises no
            // notification.
            this.ETP_RetryInterval = (int)dr["ETP_RetryInterval"];
            this.ETP_ErrorEmailInterval = (int)dr["ETP_ErrorEmailInterval"];
            this.ETP_SleepBeforeImport = (int)dr["ETP_SleepBeforeImport"];
            this.ETP_SleepBeforeExport = (int)dr["ETP_SleepBeforeExport"];
            this.ETP_DelayExportMinutes = (int)dr["ETP_DelayExportMinutes"];
            // The only column passed to Util.CheckForNullInteger instead of a direct cast, so it
            // is not bound by the unboxing rule the other columns follow.
            this.ETP_OFF_Id_WebService = Util.CheckForNullInteger(dr["ETP_OFF_Id_WebService"]);
            // A (string) cast of DBNull throws InvalidCastException, so every string column from
            // here down must be non-null in the row; empty strings are accepted and stored as
            // empty.
            this.ETP_Name = (string)dr["ETP_Name"];
            this.ETP_Method = (string)dr["ETP_Method"];
            this.ETP_WebService = (string)dr["ETP_WebService"];
            this.ETP_WebServiceProxy = (string)dr["ETP_WebServiceProxy"];
            this.ETP_Username = (string)dr["ETP_Username"];
            this.ETP_Password = (string)dr["ETP_Password"];
            this.ETP_URL = (string)dr["ETP_URL"];
            this.ETP_DownloadFolder = (string)dr["ETP_DownloadFolder"];
            this.ETP_DownloadTargetFolder = (string)dr["ETP_DownloadTargetFolder"];
            this.ETP_DownloadTargetFolderError = (string)dr["ETP_DownloadTargetFolderError"];
            this.ETP_UploadFolder = (string)dr["ETP_UploadFolder"];
            this.ETP_UploadTargetFolder = (string)dr["ETP_UploadTargetFolder"];
            this.ETP_ArchiveFolder = (string)dr["ETP_ArchiveFolder"];
            this.ETP_ArchiveFolderError = (string)dr["ETP_ArchiveFolderError"];
            this.ETP_EmailRecipient = (string)dr["ETP_EmailRecipient"];
            this.ETP_EmailRecipientError = (string)dr["ETP_EmailRecipientError"];
            this.ETP_EmailSender = (string)dr["ETP_EmailSender"];
            this.ETP_EmailSenderError = (string)dr["ETP_EmailSenderError"];
            this.ETP_IgnoreFiles = (string)dr["ETP_IgnoreFiles"];
            this.ETP_CodePage = (string)dr["ETP_CodePage"];
            // Final assignment; only when it completes does every property reflect the row, since
            // an exception on any earlier line leaves the properties set before it already
            // replaced.
            this.ETP_SoapAction = (string)dr["ETP_SoapAction"];
        }
        #endregion Methods
    }
}
#endregion End Class

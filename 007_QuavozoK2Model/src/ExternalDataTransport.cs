/*
 * Holds one transport setup, meaning the method (such as "FTP" or "EMAIL"), web service,
 * credentials, folders, timing and alert settings, and fills it from a data row. The constructor
 * gives every string an empty value and then sets working defaults. LoadAsSearchResult reads only
 * the key and the name. Load reads all columns and normalises two values on the way in: a method
 * of "MAIL" becomes "EMAIL", and three web service names become "K2LINK".
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Derives from ModelBase; the search loader also sets its IsDefault and IsActive, and both
    /// loaders set OFF_Id.
    /// </summary>
    public class ExternalDataTransport : ModelBase
    {
        public int ETP_Id { get; set; }
        public bool ETP_UseActiveFtp { get; set; }
        public bool ETP_UseSecureFtp { get; set; }
        public bool ETP_UseExternalOrderLog { get; set; }
        public bool ETP_UseExternalDataLog { get; set; }
        public bool ETP_DoNotDeleteFiles { get; set; }
        public bool ETP_DoNotDeleteFilesOnError { get; set; }
        public bool ETP_ArchiveOriginalFileName { get; set; }
        public bool ETP_ArchiveInRootFolder { get; set; }
        public bool ETP_OnlyGetFilesWithExtension { get; set; }
        public bool ETP_DoNotSendCommonErrorsEmail { get; set; }
        public bool ETP_SendWarningsEmail { get; set; }
        /// <summary>
        /// These interval, sleep and delay values are plain ints, and only ETP_DelayExportMinutes
        /// names its unit. In declaration order the constructor starts them at 60, 600, 3, 0 and 0.
        /// </summary>
        public int ETP_RetryInterval { get; set; }
        public int ETP_ErrorEmailInterval { get; set; }
        public int ETP_SleepBeforeImport { get; set; }
        public int ETP_SleepBeforeExport { get; set; }
        public int ETP_DelayExportMinutes { get; set; }
        /// <summary>
        /// The only nullable column, read through Util.CheckForNullableInteger; every other column
        /// in Load is a direct cast that throws on DBNull.
        /// </summary>
        public int? ETP_OFF_Id_WebService { get; set; }
        public string ETP_Name { get; set; }
        /// <summary>
        /// Load rewrites "MAIL" to "EMAIL", so after loading this never holds "MAIL". The
        /// comparison is ordinal and case-sensitive, so "mail" passes through unchanged.
        /// </summary>
        public string ETP_Method { get; set; }
        /// <summary>
        /// After Load, "K2CLOUD", "K2LINKTEST" and "K2Link" all read as "K2LINK"; any other value,
        /// including other casings such as "k2link", is kept as stored.
        /// </summary>
        public string ETP_WebService { get; set; }
        public string ETP_WebServiceProxy { get; set; }
        public string ETP_Username { get; set; }
        public string ETP_Password { get; set; }
        public string ETP_URL { get; set; }
        public string ETP_DownloadFolder { get; set; }
        public string ETP_DownloadTargetFolder { get; set; }
        public string ETP_DownloadTargetFolderError { get; set; }
        public string ETP_UploadFolder { get; set; }
        public string ETP_UploadTargetFolder { get; set; }
        public string ETP_ArchiveFolder { get; set; }
        public string ETP_ArchiveFolderError { get; set; }
        public string ETP_EmailRecipient { get; set; }
        public string ETP_EmailRecipientError { get; set; }
        public string ETP_EmailSender { get; set; }
        public string ETP_EmailSenderError { get; set; }
        public string ETP_IgnoreFiles { get; set; }
        public string ETP_CodePage { get; set; }
        public string ETP_SoapAction { get; set; }


        /// <summary>
        /// First sets every string empty so that none is null. It then sets ETP_Method to "FTP" and
        /// the code page to ISO-8859-1, turns both log flags on, and fills the error-email fields
        /// with fixed defaults. Any flag not named here stays false.
        /// </summary>
        public ExternalDataTransport()
        {
            ETP_Name = "";
            ETP_Method = "";
            ETP_WebService = "";
            ETP_WebServiceProxy = "";
            ETP_Username = "";
            ETP_Password = "";
            ETP_URL = "";
            ETP_DownloadFolder = "";
            ETP_DownloadTargetFolder = "";
            ETP_UploadFolder = "";
            ETP_UploadTargetFolder = "";
            ETP_ArchiveFolder = "";
            ETP_ArchiveFolderError = "";
            ETP_EmailRecipient = "";
            ETP_EmailRecipientError = "";
            ETP_EmailSender = "";
            ETP_EmailSenderError = "";
            ETP_IgnoreFiles = "";
            ETP_DownloadTargetFolderError = "";
            ETP_SoapAction = "";

            ETP_Method = "FTP";
            ETP_CodePage = "ISO-8859-1";
            ETP_UseExternalOrderLog = true;
            ETP_UseExternalDataLog = true;
            ETP_DoNotSendCommonErrorsEmail = false;
            ETP_SendWarningsEmail = false;
            ETP_RetryInterval = 60;
            ETP_ErrorEmailInterval = 600;
            ETP_SleepBeforeImport = 3;
            ETP_SleepBeforeExport = 0;
            ETP_DelayExportMinutes = 0;

            // These fixed defaults replace the empty strings set above; Load replaces both again
            // from the row.
            ETP_EmailRecipientError = "support@vendor.example";
            ETP_EmailSenderError = "edi_error@vendor.example";
        }

        /// <summary>
        /// Search-list loader: reads only OFF_Id, ETP_Id and ETP_Name, and sets IsDefault to false
        /// and IsActive to true whatever the row holds. All other settings keep their previous
        /// values.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ETP_Id = (int)dr["ETP_Id"];
            ETP_Name = (string)dr["ETP_Name"];
            IsDefault = false;
            IsActive = true;
        }

        /// <summary>
        /// Reads every column by direct cast except ETP_OFF_Id_WebService and does not set
        /// IsDefault or IsActive. A DBNull in any string column throws InvalidCastException partway
        /// through.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ETP_Id = (int)dr["ETP_Id"];
            ETP_UseActiveFtp = (bool)dr["ETP_UseActiveFtp"];
            ETP_UseSecureFtp = (bool)dr["ETP_UseSecureFtp"];
            ETP_UseExternalOrderLog = (bool)dr["ETP_UseExternalOrderLog"];
            ETP_UseExternalDataLog = (bool)dr["ETP_UseExternalDataLog"];
            ETP_DoNotDeleteFiles = (bool)dr["ETP_DoNotDeleteFiles"];
            ETP_DoNotDeleteFilesOnError = (bool)dr["ETP_DoNotDeleteFilesOnError"];
            ETP_ArchiveOriginalFileName = (bool)dr["ETP_ArchiveOriginalFileName"];
            ETP_ArchiveInRootFolder = (bool)dr["ETP_ArchiveInRootFolder"];
            ETP_OnlyGetFilesWithExtension = (bool)dr["ETP_OnlyGetFilesWithExtension"];
            ETP_DoNotSendCommonErrorsEmail = (bool)dr["ETP_DoNotSendCommonErrorsEmail"];
            ETP_SendWarningsEmail = (bool)dr["ETP_SendWarningsEmail"];
            ETP_RetryInterval = (int)dr["ETP_RetryInterval"];
            ETP_ErrorEmailInterval = (int)dr["ETP_ErrorEmailInterval"];
            ETP_SleepBeforeImport = (int)dr["ETP_SleepBeforeImport"];
            ETP_SleepBeforeExport = (int)dr["ETP_SleepBeforeExport"];
            ETP_DelayExportMinutes = (int)dr["ETP_DelayExportMinutes"];
            ETP_OFF_Id_WebService = Util.CheckForNullableInteger(dr["ETP_OFF_Id_WebService"]);
            ETP_Name = (string)dr["ETP_Name"];
            ETP_Method = (string)dr["ETP_Method"];
            // Normalising right after the read means the rest of the code only sees "EMAIL": a
            // stored "MAIL" becomes "EMAIL", and a stored "FTP" stays "FTP".
            if (ETP_Method == "MAIL")
            {
                ETP_Method = "EMAIL";
            }
            ETP_WebService = (string)dr["ETP_WebService"];
            // For example, a stored "K2Link" becomes "K2LINK", while "K2LINK" already matches and
            // is left as it is.
            if (ETP_WebService == "K2CLOUD" || ETP_WebService == "K2LINKTEST" || ETP_WebService == "K2Link")
            {
                ETP_WebService = "K2LINK";
            }
            ETP_WebServiceProxy = (string)dr["ETP_WebServiceProxy"];
            ETP_Username = (string)dr["ETP_Username"];
            ETP_Password = (string)dr["ETP_Password"];
            ETP_URL = (string)dr["ETP_URL"];
            ETP_DownloadFolder = (string)dr["ETP_DownloadFolder"];
            ETP_DownloadTargetFolder = (string)dr["ETP_DownloadTargetFolder"];
            ETP_DownloadTargetFolderError = (string)dr["ETP_DownloadTargetFolderError"];
            ETP_UploadFolder = (string)dr["ETP_UploadFolder"];
            ETP_UploadTargetFolder = (string)dr["ETP_UploadTargetFolder"];
            ETP_ArchiveFolder = (string)dr["ETP_ArchiveFolder"];
            ETP_ArchiveFolderError = (string)dr["ETP_ArchiveFolderError"];
            ETP_EmailRecipient = (string)dr["ETP_EmailRecipient"];
            ETP_EmailRecipientError = (string)dr["ETP_EmailRecipientError"];
            ETP_EmailSender = (string)dr["ETP_EmailSender"];
            ETP_EmailSenderError = (string)dr["ETP_EmailSenderError"];
            ETP_IgnoreFiles = (string)dr["ETP_IgnoreFiles"];
            ETP_CodePage = (string)dr["ETP_CodePage"];
            ETP_SoapAction = (string)dr["ETP_SoapAction"];

        }
    }


}

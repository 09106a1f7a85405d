/*
 * Editor data access for ExternalDataTransport records, backed by k2_etp_* procedures scoped by
 * OFF_Id. Search lists records, optionally only active ones, as search-result models. GetSingle
 * loads one full model, or a blank one for id 0. Save writes every field and takes back the id,
 * and CheckDelete reports whether the procedure's count allows Delete.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    using K2 = Quavozo.K2.Model;

    /// <summary>
    /// The IEditorDataAccess members are implemented here on top of the DatabaseAccess helpers.
    /// </summary>
    public class ExternalDataTransport : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds the model only in memory. Nothing is stored until Save runs.
        /// </summary>
        public K2.ExternalDataTransport GetNew(int OFF_Id)
        {
            K2.ExternalDataTransport mod = new K2.ExternalDataTransport();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<K2.ExternalDataTransport> SetDefault(int OFF_Id, int ETP_Id)
        {
            return null;
        }

        public bool SetActive(int OFF_Id, int ETP_Id, bool ETP_Active)
        {
            return false;
        }

        /// <summary>
        /// True only when the integer Util.CheckForNullInteger makes from the procedure's scalar
        /// equals 0. Any other count makes it false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ETP_Id)
        {
            return Utility.Util.CheckForNullInteger(ExecuteScalar("k2_etp_check_delete",
                "OFF_Id", OFF_Id, "ETP_Id", ETP_Id)) == 0;
        }

        /// <summary>
        /// Returns ExecuteNonQuery's bool and does not call CheckDelete first.
        /// </summary>
        public bool Delete(int OFF_Id, int ETP_Id)
        {
            return ExecuteNonQuery("k2_etp_delete", "OFF_Id", OFF_Id, "ETP_Id", ETP_Id);
        }

        public bool ChangeOrder(int OFF_Id, int ETP_Id, bool Up)
        {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return false;
        }

        /// <summary>
        /// activeOnly is forwarded to the procedure. Rows are filled through LoadAsSearchResult,
        /// unlike GetSingle, which uses Load.
        /// </summary>
        public List<K2.ExternalDataTransport> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_etp_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        private List<K2.ExternalDataTransport> FillModelList(DataSet ds)
        {
            List<K2.ExternalDataTransport> list = new List<K2.ExternalDataTransport>();
            // Expects at least one table in the result. An empty table gives an empty list.
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                K2.ExternalDataTransport mod = new K2.ExternalDataTransport();
                mod.LoadAsSearchResult(dw);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// The query runs for every id. For ETP_Id 0 its result is not read, and a blank model
        /// holding only OFF_Id is returned. For any other id the first row of the first table is
        /// loaded, so an id without a row fails at Rows[0].
        /// </summary>
        public K2.ExternalDataTransport GetSingle(int OFF_Id, int ETP_Id)
        {
            DataSet ds = ExecuteDataSet("k2_etp_get_single", "OFF_Id", OFF_Id, "ETP_Id", ETP_Id);
            K2.ExternalDataTransport mod = new K2.ExternalDataTransport();

            if (ETP_Id == 0) // nytt objekt
                mod.OFF_Id = OFF_Id;
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(K2.ExternalDataTransport mod)
        {
            // The returned scalar replaces ETP_Id, so a new transport (ETP_Id 0) comes back with
            // its stored id. Flags, intervals, folders, email addresses, credentials and the code
            // page are all sent exactly as they stand on the model. The cast throws if no int is
            // returned.
            mod.ETP_Id = (int)ExecuteScalar("k2_etp_save",
                "OFF_Id", mod.OFF_Id,
                "ETP_Id", mod.ETP_Id,
                "ETP_UseActiveFtp", mod.ETP_UseActiveFtp,
                "ETP_UseSecureFtp", mod.ETP_UseSecureFtp,
                "ETP_UseExternalOrderLog", mod.ETP_UseExternalOrderLog,
                "ETP_UseExternalDataLog", mod.ETP_UseExternalDataLog,
                "ETP_DoNotDeleteFiles", mod.ETP_DoNotDeleteFiles,
                "ETP_DoNotDeleteFilesOnError", mod.ETP_DoNotDeleteFilesOnError,
                "ETP_ArchiveOriginalFileName", mod.ETP_ArchiveOriginalFileName,
                "ETP_ArchiveInRootFolder", mod.ETP_ArchiveInRootFolder,
                "ETP_OnlyGetFilesWithExtension", mod.ETP_OnlyGetFilesWithExtension,
                "ETP_DoNotSendCommonErrorsEmail", mod.ETP_DoNotSendCommonErrorsEmail,
                "ETP_SendWarningsEmail", mod.ETP_SendWarningsEmail,
                "ETP_RetryInterval", mod.ETP_RetryInterval,
                "ETP_ErrorEmailInterval", mod.ETP_ErrorEmailInterval,
                "ETP_SleepBeforeImport", mod.ETP_SleepBeforeImport,
                "ETP_SleepBeforeExport", mod.ETP_SleepBeforeExport,
                "ETP_DelayExportMinutes", mod.ETP_DelayExportMinutes,
                "ETP_OFF_Id_WebService", mod.ETP_OFF_Id_WebService,
                "ETP_Name", mod.ETP_Name,
                "ETP_Method", mod.ETP_Method,
                "ETP_WebService", mod.ETP_WebService,
                "ETP_WebServiceProxy", mod.ETP_WebServiceProxy,
                "ETP_Username", mod.ETP_Username,
                "ETP_Password", mod.ETP_Password,
                "ETP_URL", mod.ETP_URL,
                "ETP_DownloadFolder", mod.ETP_DownloadFolder,
                "ETP_DownloadTargetFolder", mod.ETP_DownloadTargetFolder,
                "ETP_DownloadTargetFolderError", mod.ETP_DownloadTargetFolderError,
                "ETP_UploadFolder", mod.ETP_UploadFolder,
                "ETP_UploadTargetFolder", mod.ETP_UploadTargetFolder,
                "ETP_ArchiveFolder", mod.ETP_ArchiveFolder,
                "ETP_ArchiveFolderError", mod.ETP_ArchiveFolderError,
                "ETP_EmailRecipient", mod.ETP_EmailRecipient,
                "ETP_EmailRecipientError", mod.ETP_EmailRecipientError,
                "ETP_EmailSender", mod.ETP_EmailSender,
                "ETP_EmailSenderError", mod.ETP_EmailSenderError,
                "ETP_IgnoreFiles", mod.ETP_IgnoreFiles,
                "ETP_CodePage", mod.ETP_CodePage,
                "ETP_SoapAction", mod.ETP_SoapAction
                );
        }
    }
}

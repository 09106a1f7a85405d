/*
 * Maps an export-setting row for supplier bills onto a cache item: the inherited office id, id,
 * order, name and active flag, plus file name, encoding, e-mail and FTP options, a transform
 * template and a one-file-per-bill flag. The DataRow constructor reaches LoadAsSearchResult
 * through Load, so both entry points share one mapping. Each string and bool column except the
 * template is unboxed directly, so each must be present and non-null in the row.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillExport : CacheItemModelBase
    {

        public int SES_SET_Id { get; set; }
        public int SES_IEM_Id { get; set; }
        public int SES_REP_Id_Email { get; set; }
        public string SES_Encoding { get; set; }
        public string SES_FileName { get; set; }
        public string SES_ExternalCode { get; set; }
        public bool SES_EmailUseOutlook { get; set; }
        public bool SES_EmailUseOfficeAddressAsSender { get; set; }
        public string SES_FtpUserName { get; set; }
        public string SES_FtpPassword { get; set; }
        public string SES_FtpURL { get; set; }
        public string SES_FtpUploadFolder { get; set; }
        public string SES_FtpUploadTargetFolder { get; set; }
        public bool SES_FtpUseActiveFtp { get; set; }
        public bool SES_FtpUseSecureFtp { get; set; }
        public string SES_TransformTemplate { get; set; }
        public bool SES_OneFilePerBill { get; set; }

        public SupplierBillExport()
        {

        }

        public SupplierBillExport(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// The three foreign ids go through Util.CheckForNullInteger into plain int properties.
        /// SES_TransformTemplate is the only string read through Util.CheckForNullString, and every
        /// other string is cast directly and throws on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SES_Id"];
            this.SES_SET_Id = Quavozo.Utility.Util.CheckForNullInteger(dr["SES_SET_Id"]);
            this.SES_IEM_Id = Quavozo.Utility.Util.CheckForNullInteger(dr["SES_IEM_Id"]);
            this.SES_REP_Id_Email = Quavozo.Utility.Util.CheckForNullInteger(dr["SES_REP_Id_Email"]);
            // SES_Order and SES_Name feed the inherited Order and Name. No code column is read, so
            // Code keeps its default.
            this.Order = (int)dr["SES_Order"];
            this.Name = (string)dr["SES_Name"];
            this.SES_Encoding = (string)dr["SES_Encoding"];
            this.SES_FileName = (string)dr["SES_FileName"];
            this.SES_ExternalCode = (string)dr["SES_ExternalCode"];
            this.SES_EmailUseOutlook = (bool)dr["SES_EmailUseOutlook"];
            this.SES_EmailUseOfficeAddressAsSender = (bool)dr["SES_EmailUseOfficeAddressAsSender"];
            this.SES_FtpUserName = (string)dr["SES_FtpUserName"];
            this.SES_FtpPassword = (string)dr["SES_FtpPassword"];
            this.SES_FtpURL = (string)dr["SES_FtpURL"];
            this.SES_FtpUploadFolder = (string)dr["SES_FtpUploadFolder"];
            this.SES_FtpUploadTargetFolder = (string)dr["SES_FtpUploadTargetFolder"];
            this.SES_FtpUseActiveFtp = (bool)dr["SES_FtpUseActiveFtp"];
            this.SES_FtpUseSecureFtp = (bool)dr["SES_FtpUseSecureFtp"];
            this.SES_TransformTemplate = Quavozo.Utility.Util.CheckForNullString(dr["SES_TransformTemplate"]);
            this.SES_OneFilePerBill = (bool)dr["SES_OneFilePerBill"];
            this.IsActive = (bool)dr["SES_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}

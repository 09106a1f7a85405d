/*
 * Holds the settings for one supplier bill export, filled either by the default constructor or
 * from a DataRow. Load first runs LoadAsSearchResult, which fills the office id, the active flag
 * and the name, and then reads every other column. A row passed to Load must therefore carry the
 * full column set, while a search row needs only three columns. Text settings start as empty
 * strings and the encoding name starts as ISO-8859-1 until a row overwrites them.
 */
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SupplierBillExport : ModelBase
    {
        public int SES_Id { get; set; }
        public int SES_SET_Id { get; set; }
        public int SES_IEM_Id { get; set; }
        public int SES_REP_Id_Email { get; set; }

        public string SES_Name { get; set; }
        public string SES_Encoding { get; set; }
        public string SES_FileName { get; set; }
        public string SES_ExternalCode { get; set; }
        public bool SES_EmailUseOutlook { get; set; }
        public bool SES_EmailUseOfficeAddressAsSender { get; set; }
        public string SES_TransformTemplate { get; set; }
        public string SES_FtpUserName { get; set; }
        public string SES_FtpPassword { get; set; }
        public string SES_FtpURL { get; set; }
        public string SES_FtpUploadFolder { get; set; }
        public string SES_FtpUploadTargetFolder { get; set; }
        public bool SES_FtpUseActiveFtp { get; set; }
        public bool SES_FtpUseSecureFtp { get; set; }

        public bool SES_OneFilePerBill { get; set; }
        public bool SES_Active { get; set; }        

        /// <summary>
        /// Gives every string a non-null starting value, so a fresh object can be used without null
        /// checks. SES_Id, SES_SET_Id and SES_OneFilePerBill keep their type defaults of 0 and
        /// false, while SES_Active starts true.
        /// </summary>
        public SupplierBillExport()
        {
            SES_REP_Id_Email = 0;
            SES_IEM_Id = 0;
            SES_Name = string.Empty;
            // Load replaces this default encoding name with the SES_Encoding column.
            SES_Encoding = "ISO-8859-1";
            SES_FileName = string.Empty;
            SES_ExternalCode = string.Empty;
            SES_EmailUseOutlook = false;
            SES_EmailUseOfficeAddressAsSender = false;
            SES_FtpUserName = string.Empty;
            SES_FtpPassword = string.Empty;
            SES_FtpURL = string.Empty;
            SES_FtpUploadFolder = string.Empty;
            SES_FtpUploadTargetFolder = string.Empty;
            SES_FtpUseActiveFtp = false;
            SES_FtpUseSecureFtp = false;
            SES_TransformTemplate = "";
            SES_Active = true;
        }

        /// <summary>
        /// Reads only the three columns a search listing needs. Each is a direct cast, so a DBNull
        /// or a missing column throws instead of keeping the default.
        /// </summary>
        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SES_Active = (Boolean)dr["SES_Active"];
            this.SES_Name = (String)dr["SES_Name"];
        }

        public void Load(System.Data.DataRow dr)
        {
            // Runs the search load first and then reads OFF_Id and SES_Name again from the same
            // row, so both end with the same values.
            this.LoadAsSearchResult(dr);

            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SES_Id = (Int32)dr["SES_Id"];
            // The three foreign ids go through Util.CheckForNullInteger because a direct Int32
            // cast of DBNull throws InvalidCastException.
            this.SES_SET_Id = Util.CheckForNullInteger(dr["SES_SET_Id"]);
            this.SES_REP_Id_Email = Util.CheckForNullInteger(dr["SES_REP_Id_Email"]);
            this.SES_IEM_Id = Util.CheckForNullInteger(dr["SES_IEM_Id"]);
            this.SES_Name = (String)dr["SES_Name"];
            this.SES_ExternalCode = (String)dr["SES_ExternalCode"];
            this.SES_Encoding = (String)dr["SES_Encoding"];
            this.SES_FileName = (String)dr["SES_FileName"];
            this.SES_EmailUseOutlook = (Boolean)dr["SES_EmailUseOutlook"];
            this.SES_EmailUseOfficeAddressAsSender = (Boolean)dr["SES_EmailUseOfficeAddressAsSender"];
            // Calling ToString on these FTP columns turns DBNull into an empty string, whereas the
            // direct String casts above throw on DBNull.
            this.SES_FtpUserName = dr["SES_FtpUserName"].ToString();
            this.SES_FtpPassword = dr["SES_FtpPassword"].ToString();
            this.SES_FtpURL = dr["SES_FtpURL"].ToString();
            this.SES_FtpUploadFolder = dr["SES_FtpUploadFolder"].ToString();
            this.SES_FtpUploadTargetFolder = dr["SES_FtpUploadTargetFolder"].ToString();
            this.SES_FtpUseActiveFtp = (Boolean)dr["SES_FtpUseActiveFtp"];
            this.SES_FtpUseSecureFtp = (Boolean)dr["SES_FtpUseSecureFtp"];
            // The template goes through Util.CheckForNullString, unlike name, external code,
            // encoding and file name, which must be non-null in the row.
            this.SES_TransformTemplate = Util.CheckForNullString(dr["SES_TransformTemplate"]);
            this.SES_OneFilePerBill = (Boolean)dr["SES_OneFilePerBill"];
        }
    }
}

/*
 * Links a price item, identified by its PCC id, to an order agreement, with export and matching
 * flags. Load always reads the office, agreement and PCC ids. It reads the code and the six flags
 * only when the row carries an OAI_Id.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class OrderAgreementPriceItem : ModelBase
    {
        public int OAI_OAG_Id { get; set; }
        public int OAI_PCC_Id { get; set; }
        /// <summary>
        /// Load does not read this property, so it keeps whatever the caller sets.
        /// </summary>
        public string OAI_PCC_Code { get; set; }
        public string OAI_Code { get; set; }
        public bool OAI_NoExport { get; set; }
        public bool OAI_ExportNew { get; set; }
        public bool OAI_ExportUpdate { get; set; }
        public bool OAI_ExportImported { get; set; }
        public bool OAI_MatchCode { get; set; }
        public bool OAI_Default { get; set; }

        public OrderAgreementPriceItem()
        {
            OAI_Code = "";
        }
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAI_OAG_Id = (int)dr["OAI_OAG_Id"];
            OAI_PCC_Id = (int)dr["OAI_PCC_Id"];

            // With a DBNull OAI_Id, all six flags stay false and OAI_Code stays an empty string.
            if (dr["OAI_Id"] != DBNull.Value)
            {
                OAI_Code = Util.CheckForNullString(dr["OAI_Code"]);
                OAI_NoExport = Util.CheckForNullBool(dr["OAI_NoExport"]);
                OAI_ExportNew = Util.CheckForNullBool(dr["OAI_ExportNew"]);
                OAI_ExportUpdate = Util.CheckForNullBool(dr["OAI_ExportUpdate"]);
                OAI_ExportImported = Util.CheckForNullBool(dr["OAI_ExportImported"]);
                OAI_MatchCode = Util.CheckForNullBool(dr["OAI_MatchCode"]);
                OAI_Default = Util.CheckForNullBool(dr["OAI_Default"]);
            }
        }
    }
}

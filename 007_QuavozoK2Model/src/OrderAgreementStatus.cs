/*
 * Links an order status to an agreement, with an optional code, export and import flags, and a
 * default flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementStatus : ModelBase
    {
        public int OAT_Id { get; set; }
        public int OAT_OAG_Id { get; set; }
        public int OAT_STS_Id { get; set; }
        public string OAT_Code { get; set; }
        public bool OAT_NoExport { get; set; }
        public bool OAT_NoImport { get; set; }
        public bool OAT_OnlyExportOrderStatus { get; set; }
        public bool OAT_Default { get; set; }

        public OrderAgreementStatus()
        {
            OAT_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            // OAT_Id comes through Util.CheckForNullInteger rather than a cast. The guard below
            // compares it with 0 instead of DBNull, so a row whose OAT_Id ends up as 0 leaves the
            // code empty and all four flags false.
            OAT_Id = Util.CheckForNullInteger(dr["OAT_Id"]);
            OAT_OAG_Id = (int)dr["OAT_OAG_Id"];
            OAT_STS_Id = (int)dr["OAT_STS_Id"];

            if (OAT_Id != 0)
            {
                OAT_Code = Util.CheckForNullString(dr["OAT_Code"]);
                OAT_NoExport = Util.CheckForNullBool(dr["OAT_NoExport"]);
                OAT_NoImport = Util.CheckForNullBool(dr["OAT_NoImport"]);
                OAT_OnlyExportOrderStatus = Util.CheckForNullBool(dr["OAT_OnlyExportOrderStatus"]);
                OAT_Default = Util.CheckForNullBool(dr["OAT_Default"]);
            }
        }
    }
}

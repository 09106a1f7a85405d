/*
 * Models one service type entry of an order agreement, built by OrderAgreement.AddServiceType.
 * Load reads the ids from every row, but reads the code and flags only when OAS_Id is not 0;
 * otherwise OAS_Code stays empty and both flags stay false.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    public class OrderAgreementServiceType : ModelBase {
        #region properties
        public int OAS_Id { get; set; }
        public int OAS_OAG_Id { get; set; }
        public int OAS_PST_Id { get; set; }
        public string OAS_Code { get; set; }
        public bool OAS_NoExport { get; set; }
        public bool OAS_Default { get; set; }
        #endregion

        public OrderAgreementServiceType() {
            OAS_Code = "";
        }

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OAS_Id = Util.CheckForNullInteger(dr["OAS_Id"]);
            // OAS_OAG_Id and OAS_PST_Id are cast directly and must be non-null ints in every row,
            // including those with OAS_Id 0.
            OAS_OAG_Id = (int)dr["OAS_OAG_Id"];
            OAS_PST_Id = (int)dr["OAS_PST_Id"];
            if (OAS_Id != 0) {
                OAS_Code = Util.CheckForNullString(dr["OAS_Code"]);
                OAS_NoExport = Util.CheckForNullBool(dr["OAS_NoExport"]);
                OAS_Default = Util.CheckForNullBool(dr["OAS_Default"]);
            }
        }
    }
}

using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    /// <summary>
    /// Links an order agreement to a damage type. A row may have no stored link, which shows as
    /// OAM_Id of 0.
    /// </summary>
    public class OrderAgreementDamageType : ModelBase {
        #region properties
        public int OAM_Id { get; set; }
        public int OAM_OAG_Id { get; set; }
        public int OAM_DAT_Id { get; set; }
        public string OAM_Code { get; set; }
        public bool OAM_NoExport { get; set; }
        public bool OAM_Default { get; set; }
        #endregion

        public OrderAgreementDamageType() {
            OAM_Code = "";
        }

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OAM_Id = Util.CheckForNullInteger(dr["OAM_Id"]);
            OAM_OAG_Id = (int)dr["OAM_OAG_Id"];
            OAM_DAT_Id = (int)dr["OAM_DAT_Id"];
            if (OAM_Id != 0) {
                OAM_Code = Util.CheckForNullString(dr["OAM_Code"]);
                OAM_NoExport = Util.CheckForNullBool(dr["OAM_NoExport"]);
                OAM_Default = Util.CheckForNullBool(dr["OAM_Default"]);
            }
        }
    }
}

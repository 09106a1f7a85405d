using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    /// <summary>
    /// Links an order agreement to a query set. A row may have no stored link, which shows as
    /// OAQ_Id of 0.
    /// </summary>
    public class OrderAgreementQuerySet : ModelBase {
        #region properties
        public int OAQ_Id { get; set; }
        public int OAQ_OAG_Id { get; set; }
        public int OAQ_QUS_Id { get; set; }
        public string OAQ_Code { get; set; }
        public bool OAQ_NoExport { get; set; }
        public bool OAQ_Default { get; set; }
        #endregion

        public OrderAgreementQuerySet() {
            OAQ_Code = "";
        }

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OAQ_Id = Util.CheckForNullInteger(dr["OAQ_Id"]);
            OAQ_OAG_Id = (int)dr["OAQ_OAG_Id"];
            OAQ_QUS_Id = (int)dr["OAQ_QUS_Id"];
            if (OAQ_Id != 0) {
                OAQ_Code = Util.CheckForNullString(dr["OAQ_Code"]);
                OAQ_NoExport = Util.CheckForNullBool(dr["OAQ_NoExport"]);
                OAQ_Default = Util.CheckForNullBool(dr["OAQ_Default"]);
            }
        }
    }
}

using System.Data;
namespace Quavozo.K2.Model {
    /// <summary>
    /// One column setting of an order check setting. Every column is cast directly, so each must
    /// exist and be non-null.
    /// </summary>
    public class OrderCheckColumnControlSetting : ModelBase {
        #region properties
        public int OCO_Id { get; set; }
        public int OCO_OCC_Id { get; set; }
        public int OCO_OCS_Id { get; set; }
        public int OCO_Width { get; set; }
        public int OCO_Order { get; set; }
        #endregion

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OCO_Id = (int)dr["OCO_Id"];
            OCO_OCC_Id = (int)dr["OCO_OCC_Id"];
            OCO_OCS_Id = (int)dr["OCO_OCS_Id"];
            OCO_Width = (int)dr["OCO_Width"];
            OCO_Order = (int)dr["OCO_Order"];
        }
    }
}

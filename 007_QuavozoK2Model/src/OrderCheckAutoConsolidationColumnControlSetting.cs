using System.Data;
namespace Quavozo.K2.Model {
    /// <summary>
    /// One column setting of an order combination type. Every column is cast directly, so each
    /// must exist and be non-null.
    /// </summary>
    public class OrderCheckAutoConsolidationColumnControlSetting : ModelBase {
        #region properties
        public int OCA_Id { get; set; }
        public int OCA_OCC_Id { get; set; }
        public int OCA_OCT_Id { get; set; }
        public int OCA_Width { get; set; }
        public bool OCA_Visible { get; set; }
        public int OCA_Order { get; set; }
        #endregion

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OCA_Id = (int)dr["OCA_Id"];
            OCA_OCC_Id = (int)dr["OCA_OCC_Id"];
            OCA_OCT_Id = (int)dr["OCA_OCT_Id"];
            OCA_Width = (int)dr["OCA_Width"];
            OCA_Visible = (bool)dr["OCA_Visible"];
            OCA_Order = (int)dr["OCA_Order"];
        }
    }
}

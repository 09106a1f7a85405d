/*
 * Holds one row linking a delivery (DCA_DEL_Id) to a DCA_CAT_Id with a quantity. Load casts all
 * four keys and the quantity directly from the row, so none of those columns may be DBNull.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class DeliveryCapacity : ModelBase
    {
        public int DCA_Id { get; set; }
        public int DCA_DEL_Id { get; set; }
        public int DCA_CAT_Id { get; set; }
        public int DCA_Quantity { get; set; }

        public DeliveryCapacity()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Also sets the inherited OFF_Id. Each column must exist and hold a boxed Int32.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            DCA_Id = (int)dr["DCA_Id"];
            DCA_DEL_Id = (int)dr["DCA_DEL_Id"];
            DCA_CAT_Id = (int)dr["DCA_CAT_Id"];
            DCA_Quantity = (int)dr["DCA_Quantity"];
        }
    }
}

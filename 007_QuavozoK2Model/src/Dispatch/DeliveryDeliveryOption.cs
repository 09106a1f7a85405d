/*
 * Holds one row linking a delivery (DDO_DEL_Id) to a DDO_DEO_Id, with a completion flag. Load
 * casts every column directly, so a DBNull in any of them throws InvalidCastException.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class DeliveryDeliveryOption : ModelBase
    {
        public int DDO_Id { get; set; }
        public int DDO_DEL_Id { get; set; }
        public int DDO_DEO_Id { get; set; }
        public bool DDO_Completed { get; set; }

        public DeliveryDeliveryOption()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Overwrites the inherited OFF_Id together with the row's own columns.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            DDO_Id = (int)dr["DDO_Id"];
            DDO_DEL_Id = (int)dr["DDO_DEL_Id"];
            DDO_DEO_Id = (int)dr["DDO_DEO_Id"];
            DDO_Completed = (bool)dr["DDO_Completed"];
        }
    }
}

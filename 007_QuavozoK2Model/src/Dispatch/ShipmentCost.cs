/*
 * Carries the cost figures of one shipment, with its delivery id and delivery change time. Load
 * calls the empty LoadAsSearchResult and then unboxes each column directly. Every column must
 * therefore be non-null and of the exact type; for example, SHI_Cost must come back as decimal,
 * since a double would throw.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class ShipmentCost : ModelBase
    {
        public int DEL_Id { get; set; }
        public DateTime DEL_Changed { get; set; }
        public int SHI_Id { get; set; }
        public decimal SHI_Cost { get; set; }
        public decimal SHI_IndirectCost { get; set; }
        public decimal SHI_InternalIndirectCost { get; set; }

        public ShipmentCost()
        {
            //	Dummy constructor
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            DEL_Id = (int)dr["DEL_Id"];
            DEL_Changed = (DateTime)dr["DEL_Changed"];
            SHI_Id = (int)dr["SHI_Id"];
            SHI_Cost = (decimal)dr["SHI_Cost"];
            SHI_IndirectCost = (decimal)dr["SHI_IndirectCost"];
            SHI_InternalIndirectCost = (decimal)dr["SHI_InternalIndirectCost"];
        }
    }
}

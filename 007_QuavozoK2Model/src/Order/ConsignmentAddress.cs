/*
 * Links a child address to a consignment address within a shipment, with a sender-address flag and
 * an ordering value. Load first calls LoadAsSearchResult, which sets only OFF_Id, and then fills
 * every field from the same DataRow.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class ConsignmentAddress : ModelBase
    {
        public int CAR_Id { get; set; }

        public int CAR_ADR_Id_Child { get; set; }

        public int CAR_ADR_Id_Consignment { get; set; }

        public int CAR_SHI_Id { get; set; }

        public bool CAR_ManuallyAssigned { get; set; }

        public bool IsShipmentSenderAddress { get; set; }

        public int ShipmentOrder { get; set; }

        public int DEL_Id_Child { get; set; }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int) dr["OFF_Id"];
        }
        
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int) dr["OFF_Id"];
            CAR_Id = (int) dr["CAR_Id"];
            CAR_ADR_Id_Child = (int) dr["CAR_ADR_Id_Child"];
            CAR_ADR_Id_Consignment = (int) dr["CAR_ADR_Id_Consignment"];
            CAR_SHI_Id = (int) dr["CAR_SHI_Id"];
            CAR_ManuallyAssigned = (bool) dr["CAR_ManuallyAssigned"];
            // IsShipmentSenderAddress is the only column read through a Util helper; every other
            // column is cast directly and must be present and non-null.
            IsShipmentSenderAddress = Util.CheckForNullBool(dr["IsShipmentSenderAddress"]);
            ShipmentOrder = (int) dr["ShipmentOrder"];
            DEL_Id_Child = (int) dr["DEL_Id_Child"];
        }
    }
}

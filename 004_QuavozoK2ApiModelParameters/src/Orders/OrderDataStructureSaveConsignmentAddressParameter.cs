/*
 * Holds OFF_Id and five CAR_ values. CAR_ADR_Id_Consignment and CAR_ADR_Id_Child are separate
 * ints, each reading 0 when unset.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveConsignmentAddressParameter
    {
        public int OFF_Id { get; set; }
        public int CAR_Id { get; set; }
        public int CAR_ADR_Id_Consignment { get; set; }
        public int CAR_ADR_Id_Child { get; set; }
        public int CAR_SHI_Id { get; set; }
        public bool CAR_ManuallyAssigned { get; set; }
    }
}

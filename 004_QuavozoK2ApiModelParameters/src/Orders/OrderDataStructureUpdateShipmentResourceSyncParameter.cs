/*
 * Holds OFF_Id, SHI_Id, USR_Id and two SCO ids, one previous and one current, all zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateShipmentResourceSyncParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SCO_Id_Previous { get; set; }
        public int SCO_Id_Current { get; set; }
        public int USR_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and DEL_Id, the same two integers OrderDataStructureDeleteDeliveryPackagesParameter
 * declares.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryOptionsParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and DEL_Id, the same two integers OrderDataStructureDeleteDeliveryOptionsParameter
 * declares.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryPackagesParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

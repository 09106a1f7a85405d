/*
 * Holds OFF_Id and DDO_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryOptionParameter
    {
        public int OFF_Id { get; set; }
        public int DDO_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and DLB_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryLooseItemBalanceParameter
    {
        public int OFF_Id { get; set; }
        public int DLB_Id { get; set; }
    }
}

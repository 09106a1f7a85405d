/*
 * Holds OFF_Id and DPR_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryProductParameter
    {
        public int OFF_Id { get; set; }
        public int DPR_Id { get; set; }
    }
}

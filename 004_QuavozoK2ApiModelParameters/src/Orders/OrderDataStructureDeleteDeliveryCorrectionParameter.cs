/*
 * Holds OFF_Id and DCO_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryCorrectionParameter
    {
        public int OFF_Id { get; set; }
        public int DCO_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and DCA_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDeliveryCapacityParameter
    {
        public int OFF_Id { get; set; }
        public int DCA_Id { get; set; }
    }
}

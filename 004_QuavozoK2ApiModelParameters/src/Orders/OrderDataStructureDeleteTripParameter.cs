/*
 * Holds OFF_Id and TRI_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteTripParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
    }
}

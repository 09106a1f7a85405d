/*
 * Holds OFF_Id and SER_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteShipmentExtraResourceParameter
    {
        public int OFF_Id { get; set; }
        public int SER_Id { get; set; }
    }
}

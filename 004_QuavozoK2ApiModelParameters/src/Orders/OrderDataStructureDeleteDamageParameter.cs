/*
 * Holds OFF_Id and DAM_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDamageParameter
    {
        public int OFF_Id { get; set; }
        public int DAM_Id { get; set; }
    }
}

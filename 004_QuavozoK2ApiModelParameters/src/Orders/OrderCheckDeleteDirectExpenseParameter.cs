/*
 * Holds OFF_Id and DEX_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderCheckDeleteDirectExpenseParameter
    {
        public int OFF_Id { get; set; }
        public int DEX_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and PEX_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderCheckDeleteExpenseParameter
    {
        public int OFF_Id { get; set; }
        public int PEX_Id { get; set; }
    }
}

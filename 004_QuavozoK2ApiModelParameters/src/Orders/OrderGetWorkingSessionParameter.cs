/*
 * Holds OFF_Id and WSE_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetWorkingSessionParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }
}

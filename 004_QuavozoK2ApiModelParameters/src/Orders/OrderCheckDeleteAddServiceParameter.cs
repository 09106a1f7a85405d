/*
 * Holds OFF_Id and PAS_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderCheckDeleteAddServiceParameter
    {
        public int OFF_Id { get; set; }
        public int PAS_Id { get; set; }
    }
}

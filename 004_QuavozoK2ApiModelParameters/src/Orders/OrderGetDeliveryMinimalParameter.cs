/*
 * Holds OFF_Id and DEL_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetDeliveryMinimalParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

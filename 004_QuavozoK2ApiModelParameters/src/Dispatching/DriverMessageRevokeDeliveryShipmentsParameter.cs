/*
 * Holds OFF_Id and DEL_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageRevokeDeliveryShipmentsParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

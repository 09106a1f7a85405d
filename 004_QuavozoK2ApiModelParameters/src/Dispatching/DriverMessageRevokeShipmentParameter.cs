/*
 * Holds OFF_Id and SHI_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageRevokeShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and VHT_Id as plain integers, 0 when not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int VHT_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and VHT_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int VHT_Id { get; set; }
    }
}

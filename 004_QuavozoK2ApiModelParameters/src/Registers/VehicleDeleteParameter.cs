/*
 * Holds OFF_Id and VHC_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}

/*
 * Carries only OFF_Id, an integer that is 0 unless the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleGetVehicleLookUpForImportServiceParameter
    {
        public int OFF_Id { get; set; }
    }
}

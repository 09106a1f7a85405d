/*
 * Carries only OFF_Id, an integer left at 0 unless it is set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

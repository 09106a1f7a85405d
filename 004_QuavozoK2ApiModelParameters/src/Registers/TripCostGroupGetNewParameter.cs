/*
 * Carries only OFF_Id, an integer left at 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Combines OFF_Id and SUP_Id with SearchText, a SearchMode whose VehicleSearchTypes type is nested
 * in Vehicle and reached through the static using, and a ShowInactive flag that defaults to false.
 */
using static Quavozo.K2.Model.Registers.Vehicle;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class SupplierGetAllVehiclesParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public string SearchText { get; set; }
        public VehicleSearchTypes SearchMode { get; set; }
        public bool ShowInactive { get; set; }
    }
}

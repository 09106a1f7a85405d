/*
 * Holds only OFF_Id for fetching all price vehicle types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllPriceVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}

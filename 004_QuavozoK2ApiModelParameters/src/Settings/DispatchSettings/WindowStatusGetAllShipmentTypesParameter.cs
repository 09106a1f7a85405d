/*
 * Holds only OFF_Id for fetching all shipment types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllShipmentTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}

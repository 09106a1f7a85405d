/*
 * Carries OFF_Id, PVT_Id, PST_Id and an Allow flag that switches that service type on or off for
 * the vehicle type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeSetAllowedServiceTypeParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PST_Id { get; set; }
        public bool Allow { get; set; }
    }
}

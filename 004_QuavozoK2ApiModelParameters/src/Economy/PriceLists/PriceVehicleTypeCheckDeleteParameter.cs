/*
 * Carries OFF_Id and PVT_Id for the price vehicle type CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }
}

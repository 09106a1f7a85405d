/*
 * Carries OFF_Id and the PVT_Id of the price vehicle type to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }
}

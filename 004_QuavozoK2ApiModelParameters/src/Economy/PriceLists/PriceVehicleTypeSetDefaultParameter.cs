/*
 * Carries OFF_Id and the PVT_Id to mark as the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, PVT_Id and the PVT_Active value to store; unset means false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool PVT_Active { get; set; }
    }
}

/*
 * Carries OFF_Id, a PVT_Id and the Up flag for an order change; Up is false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool Up { get; set; }
    }
}

/*
 * Carries OFF_Id plus the PVT_Id to move and the PVT_Id of its target.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id_Move { get; set; }
        public int PVT_Id_Target { get; set; }
    }
}

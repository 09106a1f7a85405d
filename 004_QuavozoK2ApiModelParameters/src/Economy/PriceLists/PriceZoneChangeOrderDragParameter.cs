/*
 * Carries OFF_Id plus the PZO_Id to move and the PZO_Id of its target.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id_Move { get; set; }
        public int PZO_Id_Target { get; set; }
    }
}

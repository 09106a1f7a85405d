/*
 * Carries OFF_Id plus the PZC_Id to move and the PZC_Id of its target.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id_Move { get; set; }
        public int PZC_Id_Target { get; set; }
    }
}

/*
 * Carries OFF_Id with PCO_Id_Move and PCO_Id_Target, all zero unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id_Move { get; set; }
        public int PCO_Id_Target { get; set; }
    }
}

/*
 * Carries OFF_Id plus a PAT_Id_Move and PAT_Id_Target pair, and any id left unset stays zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id_Move { get; set; }
        public int PAT_Id_Target { get; set; }
    }
}

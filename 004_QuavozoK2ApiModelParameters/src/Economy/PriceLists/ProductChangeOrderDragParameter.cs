/*
 * Carries OFF_Id plus the PRO_Id to move and the target PRO_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id_Move { get; set; }
        public int PRO_Id_Target { get; set; }
    }
}

/*
 * Carries OFF_Id plus the SEL_Id to move and the target SEL_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id_Move { get; set; }
        public int SEL_Id_Target { get; set; }
    }
}

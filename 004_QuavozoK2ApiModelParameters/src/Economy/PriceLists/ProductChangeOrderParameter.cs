/*
 * Carries OFF_Id, a PRO_Id and the Up flag for reordering; Up is false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public bool Up { get; set; }
    }
}

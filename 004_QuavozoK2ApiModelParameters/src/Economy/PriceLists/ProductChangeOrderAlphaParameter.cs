/*
 * Carries OFF_Id and a second int for the product ChangeOrderAlpha request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}

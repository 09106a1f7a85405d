/*
 * Carries OFF_Id and the PCO_Id whose products are listed for pricing.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductPriceGetAllProductsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}

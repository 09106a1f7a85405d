/*
 * Carries OFF_Id and the PPR_Id of the product price row to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductPriceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PPR_Id { get; set; }
    }
}

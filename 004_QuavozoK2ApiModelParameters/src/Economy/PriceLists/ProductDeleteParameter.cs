/*
 * Carries OFF_Id and the PRO_Id of the product to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }
}

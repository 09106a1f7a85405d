/*
 * Carries OFF_Id and the PRO_Id of the one product to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }
}

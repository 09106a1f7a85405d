/*
 * Bundles OFF_Id and PCO_Id, and both read zero if never set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}

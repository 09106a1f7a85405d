/*
 * Carries only OFF_Id, a single int that defaults to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllPriceItemTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}

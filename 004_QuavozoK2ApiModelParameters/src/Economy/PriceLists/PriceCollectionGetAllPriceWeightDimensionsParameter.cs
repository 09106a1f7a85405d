/*
 * Carries OFF_Id alone, an int left at zero unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllPriceWeightDimensionsParameter
    {
        public int OFF_Id { get; set; }
    }
}

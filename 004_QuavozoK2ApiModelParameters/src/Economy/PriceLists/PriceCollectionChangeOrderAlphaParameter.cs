/*
 * Holds OFF_Id and ItemId, two ints that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

/*
 * Carries only OFF_Id and has no other properties to fill.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllPriceZonesParameter
    {
        public int OFF_Id { get; set; }
    }
}

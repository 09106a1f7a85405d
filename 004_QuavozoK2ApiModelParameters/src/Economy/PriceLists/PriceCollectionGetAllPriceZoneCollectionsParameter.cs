/*
 * Holds OFF_Id and PLI_Id as plain settable ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllPriceZoneCollectionsParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}

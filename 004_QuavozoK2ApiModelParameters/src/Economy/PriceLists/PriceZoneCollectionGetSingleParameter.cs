/*
 * Carries OFF_Id and the PZC_Id of the one collection to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}

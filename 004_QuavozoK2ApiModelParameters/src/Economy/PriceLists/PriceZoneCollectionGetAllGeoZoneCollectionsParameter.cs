/*
 * Carries OFF_Id and the SEL_Id for listing geo zone collections.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionGetAllGeoZoneCollectionsParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}

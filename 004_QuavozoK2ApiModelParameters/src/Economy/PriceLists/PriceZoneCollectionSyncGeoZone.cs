/*
 * Carries OFF_Id, PZC_Id and the PZC_GZC_Id used to sync geo zones.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionSyncGeoZone
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public int PZC_GZC_Id { get; set; }
    }
}

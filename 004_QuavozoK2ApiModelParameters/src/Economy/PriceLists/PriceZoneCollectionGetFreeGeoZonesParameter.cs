/*
 * Carries OFF_Id and the PZC_Id whose free geo zones are requested.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionGetFreeGeoZonesParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}

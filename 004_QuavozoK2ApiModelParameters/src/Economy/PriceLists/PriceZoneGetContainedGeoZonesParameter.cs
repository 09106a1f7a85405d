/*
 * Carries OFF_Id and the PZO_Id whose contained geo zones are requested.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneGetContainedGeoZonesParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, GZO_Id and PZC_Id; unlike the assign parameter it holds a PZC_Id, not a PZO_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneUnassignGeoZoneParameter
    {
        public int OFF_Id { get; set; }
        public int GZO_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}

/*
 * Carries OFF_Id and the GZO_Id and PZO_Id to link in an assignment.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneAssignGeoZoneParameter
    {
        public int OFF_Id { get; set; }
        public int GZO_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}

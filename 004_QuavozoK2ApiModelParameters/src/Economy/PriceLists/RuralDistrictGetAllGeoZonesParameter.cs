/*
 * Carries OFF_Id, an RDI_Id and a SEL_Id for listing geo zones.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetAllGeoZonesParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}

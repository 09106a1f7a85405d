/*
 * Carries OFF_Id, the RDI_Id and the GZO_Id to attach to that district.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSaveRuralDistrictGeoZoneParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int GZO_Id { get; set; }
    }
}

/*
 * Carries OFF_Id and the RDG_Id of the rural district geo zone entry to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictDeleteRuralDistrictGeoZoneParameter
    {
        public int OFF_Id { get; set; }
        public int RDG_Id { get; set; }
    }
}

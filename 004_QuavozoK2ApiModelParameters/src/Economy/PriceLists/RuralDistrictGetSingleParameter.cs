/*
 * Carries OFF_Id and the RDI_Id of the one rural district to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}

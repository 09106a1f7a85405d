/*
 * Carries OFF_Id and the RDI_Id of the rural district to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}

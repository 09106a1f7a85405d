/*
 * Carries OFF_Id, RDI_Id and the new RDI_Name for a rename.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public string RDI_Name { get; set; }
    }
}

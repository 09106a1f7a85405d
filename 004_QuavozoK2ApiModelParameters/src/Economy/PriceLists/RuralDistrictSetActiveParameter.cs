/*
 * Carries OFF_Id, RDI_Id and the RDI_Active value, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public bool RDI_Active { get; set; }
    }
}

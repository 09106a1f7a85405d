/*
 * Carries OFF_Id, the RDI_Id to copy and the destination SEL_Id_To.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictCopyParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }
}

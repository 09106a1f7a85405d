/*
 * Carries OFF_Id and the RDI_Id to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}

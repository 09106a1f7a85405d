/*
 * Carries OFF_Id and an RDI_Id for the rural district GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}

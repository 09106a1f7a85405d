/*
 * Carries OFF_Id and the RDI_Id for the rural district CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }
}

/*
 * Carries OFF_Id and PCU_Id, identical in shape to the GetAllSingle type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
    }
}

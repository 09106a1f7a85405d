/*
 * Carries OFF_Id and PCC_Id as two settable ints, zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}

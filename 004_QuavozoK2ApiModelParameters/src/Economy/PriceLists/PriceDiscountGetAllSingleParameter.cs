/*
 * Carries OFF_Id and PDI_Id as plain settable ints, zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
    }
}

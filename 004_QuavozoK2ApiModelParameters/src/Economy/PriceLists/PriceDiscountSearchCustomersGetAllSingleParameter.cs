/*
 * Carries OFF_Id and ItemId as settable ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

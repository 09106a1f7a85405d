/*
 * Carries OFF_Id and ItemId, plain settable ints with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

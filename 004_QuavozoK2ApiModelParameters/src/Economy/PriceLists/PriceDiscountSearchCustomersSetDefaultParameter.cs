/*
 * Carries only OFF_Id and ItemId, both plain ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

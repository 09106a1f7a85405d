/*
 * Pairs OFF_Id and ItemId with a lowercase up flag, false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
        public bool up { get; set; }
    }
}

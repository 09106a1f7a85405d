/*
 * Holds only OFF_Id and ItemId, two settable ints that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

/*
 * Bundles OFF_Id and ItemId, and each is zero when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

/*
 * Holds two settable ints, OFF_Id and ItemId, each zero unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}

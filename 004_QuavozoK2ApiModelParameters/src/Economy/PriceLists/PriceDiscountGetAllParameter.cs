/*
 * Holds OFF_Id and RootId, two ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int RootId { get; set; }
    }
}

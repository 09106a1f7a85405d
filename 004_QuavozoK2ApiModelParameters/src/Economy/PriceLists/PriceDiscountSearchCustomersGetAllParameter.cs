/*
 * Holds OFF_Id and ParentId, two ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int ParentId { get; set; }
    }
}

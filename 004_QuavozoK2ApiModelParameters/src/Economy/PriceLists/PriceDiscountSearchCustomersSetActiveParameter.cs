/*
 * Holds OFF_Id, ItemId and an ItemActive flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
        public bool ItemActive { get; set; }
    }
}

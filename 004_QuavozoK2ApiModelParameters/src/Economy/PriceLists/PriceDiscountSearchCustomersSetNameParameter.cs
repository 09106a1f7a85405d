/*
 * Holds OFF_Id, ItemId and ItemName, and the name stays null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchCustomersSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
    }
}

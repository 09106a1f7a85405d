/*
 * Holds OFF_Id, ItemId and ParentIdTo, the same shape as the Customers CopySingle type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
        public int ParentIdTo { get; set; }
    }
}

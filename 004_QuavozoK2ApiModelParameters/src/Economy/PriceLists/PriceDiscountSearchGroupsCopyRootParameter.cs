/*
 * Carries OFF_Id and a ParentIdFrom, ParentIdTo pair, all zero until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int ParentIdFrom { get; set; }
        public int ParentIdTo { get; set; }
    }
}

/*
 * Carries OFF_Id and ParentId as two plain settable ints, zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSearchGroupsGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int ParentId { get; set; }
    }
}

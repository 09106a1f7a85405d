/*
 * Carries OFF_Id, PLI_Id and ParentId, three ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountForAllGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int ParentId { get; set; }
    }
}

/*
 * Carries OFF_Id, PLI_Id and ParentId as three plain ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountForGroupGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int ParentId { get; set; }
    }
}

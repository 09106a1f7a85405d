/*
 * Pairs OFF_Id and PDI_Id with an Up flag, false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
        public bool Up { get; set; }
    }
}

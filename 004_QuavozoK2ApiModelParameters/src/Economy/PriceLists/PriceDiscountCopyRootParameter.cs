/*
 * Carries OFF_Id with a RootId_From and RootId_To pair of ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int RootId_From { get; set; }
        public int RootId_To { get; set; }
    }
}

/*
 * Holds OFF_Id and PDI_Id as plain ints without validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
    }
}

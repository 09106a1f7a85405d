/*
 * Carries OFF_Id and PDI_Id only, each zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
    }
}

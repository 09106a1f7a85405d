/*
 * Carries OFF_Id and PAT_Id as settable ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
    }
}

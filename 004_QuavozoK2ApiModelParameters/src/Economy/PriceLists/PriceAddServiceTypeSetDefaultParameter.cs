/*
 * Carries OFF_Id and PAT_Id only, both plain ints defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
    }
}

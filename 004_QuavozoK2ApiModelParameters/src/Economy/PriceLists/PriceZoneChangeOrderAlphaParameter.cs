/*
 * Carries OFF_Id and a PZC_Id for the price zone ChangeOrderAlpha request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}

/*
 * Holds only OFF_Id, a settable int that defaults to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetTaxRatesParameter
    {
        public int OFF_Id { get; set; }
    }
}

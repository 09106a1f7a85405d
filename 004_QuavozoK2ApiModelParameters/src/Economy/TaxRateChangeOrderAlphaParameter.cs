/*
 * Carries a single int, OFF_Id, with no direction flag.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Carries OFF_Id and a falling flag that is false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeOrderAlphaxParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}

/*
 * Carries OFF_Id, TAX_Id and an Up flag that is false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
        public bool Up { get; set; }
    }
}

/*
 * Carries OFF_Id, TAX_Id and a TAX_Default flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateSetDefaultOldParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
        public bool TAX_Default { get; set; }
    }
}

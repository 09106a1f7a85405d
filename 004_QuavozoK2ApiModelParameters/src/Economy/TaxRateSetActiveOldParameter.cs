/*
 * Carries OFF_Id, TAX_Id and the TAX_Active flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateSetActiveOldParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
        public bool TAX_Active { get; set; }
    }
}

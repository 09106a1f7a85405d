/*
 * Carries OFF_Id and TAX_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateDeleteOldParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
    }
}

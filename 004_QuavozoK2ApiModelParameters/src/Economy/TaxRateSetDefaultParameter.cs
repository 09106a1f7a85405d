/*
 * Carries OFF_Id and TAX_Id only, with no TAX_Default flag.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
    }
}

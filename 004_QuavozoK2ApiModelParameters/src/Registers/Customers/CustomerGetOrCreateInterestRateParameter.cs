/*
 * Pairs OFF_Id with IIR_Interest, which is text rather than a number and null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerGetOrCreateInterestRateParameter
    {
        public int OFF_Id { get; set; }
        public string IIR_Interest { get; set; }
    }
}

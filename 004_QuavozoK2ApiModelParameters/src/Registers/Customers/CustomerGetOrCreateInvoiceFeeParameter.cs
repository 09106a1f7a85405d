/*
 * Pairs OFF_Id with IAF_Fee, held as a string that is null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerGetOrCreateInvoiceFeeParameter
    {
        public int OFF_Id { get; set; }
        public string IAF_Fee { get; set; }
    }
}

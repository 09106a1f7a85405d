/*
 * Holds two integer identifiers with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CII_Id { get; set; }
    }
}

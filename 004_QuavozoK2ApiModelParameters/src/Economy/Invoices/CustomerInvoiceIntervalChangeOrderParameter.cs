/*
 * Holds two integer identifiers and an Up flag, which is false when omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int CII_Id { get; set; }
        public bool Up { get; set; }
    }
}

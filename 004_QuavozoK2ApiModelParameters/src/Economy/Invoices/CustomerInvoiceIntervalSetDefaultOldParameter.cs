/*
 * Holds two integer identifiers and a CII_Default flag; an omitted flag reads as false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalSetDefaultOldParameter
    {
        public int OFF_Id { get; set; }
        public int CII_Id { get; set; }
        public bool CII_Default { get; set; }
    }
}

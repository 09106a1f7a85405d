/*
 * Holds two integer identifiers and two strings, CII_Name and CII_Descr, which stay null rather
 * than empty when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalSaveOldParameter
    {
        public int OFF_Id { get; set; }
        public int CII_Id { get; set; }
        public string CII_Name { get; set; }
        public string CII_Descr { get; set; }
    }
}

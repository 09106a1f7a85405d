/*
 * Holds two integer identifiers and a CII_Active flag; an omitted flag reads as false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalSetActiveOldParameter
    {
        public int OFF_Id { get; set; }
        public int CII_Id { get; set; }
        public bool CII_Active { get; set; }
    }
}

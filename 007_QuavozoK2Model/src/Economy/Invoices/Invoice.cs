/*
 * Invoice search modes numbered from 1, with each later member one higher, so CustomerName is 2
 * and PeriodNo is 9.
 */
namespace Quavozo.K2.Model.Economy.Invoices
{
    public class Invoice
    {
        public enum SearchModes
        {
            CustomerCode = 1,
            CustomerName,
            INP_Id,
            InvoiceNo,
            DEL_Id,
            FreightBillNo,
            NoInterest,
            NoReminder,
            PeriodNo,
        }
    }
}

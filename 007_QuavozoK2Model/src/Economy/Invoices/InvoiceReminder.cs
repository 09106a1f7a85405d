/*
 * Reminder search modes numbered from 1: CustomerName is 2 and FreightBillNo is 6.
 */
namespace Quavozo.K2.Model.Economy.Invoices
{
    public class InvoiceReminder
    {
        public enum SearchModes
        {
            CustomerCode = 1,
            CustomerName,
            IRO_Id,
            InvoiceNo,
            DEL_Id,
            FreightBillNo,
        }
    }
}

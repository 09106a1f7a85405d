/*
 * Holds OFF_Id and an onlyPaidInvoices flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceCreateReminderFeesParameter
    {
        public int OFF_Id { get; set; }
        public bool onlyPaidInvoices { get; set; }
    }
}

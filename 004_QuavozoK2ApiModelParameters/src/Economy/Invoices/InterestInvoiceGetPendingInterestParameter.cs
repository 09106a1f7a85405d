/*
 * Holds OFF_Id and a ShowInactive flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceGetPendingInterestParameter
    {
        public int OFF_Id { get; set; }
        public bool ShowInactive { get; set; }
    }
}

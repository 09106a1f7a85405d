/*
 * Holds OFF_Id and a lowercase falling flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}

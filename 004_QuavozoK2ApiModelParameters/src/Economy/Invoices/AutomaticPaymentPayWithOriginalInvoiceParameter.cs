/*
 * Holds three integer identifiers in plain settable properties, none of them validated or
 * required.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class AutomaticPaymentPayWithOriginalInvoiceParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
        public int USR_Id { get; set; }
    }
}

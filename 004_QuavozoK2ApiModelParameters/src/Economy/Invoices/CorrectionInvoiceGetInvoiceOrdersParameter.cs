/*
 * Pairs two integer identifiers with a SpecificOrders flag that stays false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CorrectionInvoiceGetInvoiceOrdersParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
        public bool SpecificOrders { get; set; }
    }
}

/*
 * Holds OFF_Id and DEL_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CorrectionInvoiceSaveDeliveryCorrectionInvoiceParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

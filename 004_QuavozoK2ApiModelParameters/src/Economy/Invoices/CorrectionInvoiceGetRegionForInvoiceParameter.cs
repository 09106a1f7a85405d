/*
 * Holds two integer identifiers with no logic; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CorrectionInvoiceGetRegionForInvoiceParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
    }
}

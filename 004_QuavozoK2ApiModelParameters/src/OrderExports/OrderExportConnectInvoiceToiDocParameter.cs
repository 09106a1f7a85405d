/*
 * Has the same shape as OrderExportConnectBillToiDocParameter, but is keyed by INH_Id instead of
 * SBI_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportConnectInvoiceToiDocParameter
{
    public int OFF_Id { get; set; }
    public int INH_Id { get; set; }
    public string FSF_LogicalName { get; set; }
    public string FST_ReaderClass { get; set; }
}
}

/*
 * Carries OFF_Id, SBI_Id and two strings, FSF_LogicalName and FST_ReaderClass, which are null when
 * unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportConnectBillToiDocParameter
{
    public int OFF_Id { get; set; }
    public int SBI_Id { get; set; }
    public string FSF_LogicalName { get; set; }
    public string FST_ReaderClass { get; set; }
}
}

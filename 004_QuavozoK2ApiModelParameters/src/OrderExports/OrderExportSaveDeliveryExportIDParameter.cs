/*
 * Holds OFF_Id and two strings, DEL_Id and ExportId, both null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveDeliveryExportIDParameter
{
    public int OFF_Id { get; set; }
    public string DEL_Id { get; set; }
    public string ExportId { get; set; }
}
}

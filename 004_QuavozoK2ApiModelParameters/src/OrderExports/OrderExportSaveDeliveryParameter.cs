/*
 * Holds OFF_Id, DEL_Id and ExportedDate, plus a SetInvoiced flag that is false when not assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveDeliveryParameter
{
    public int OFF_Id { get; set; }
    public int DEL_Id { get; set; }
    public DateTime ExportedDate { get; set; }
    public bool SetInvoiced { get; set; }
}
}

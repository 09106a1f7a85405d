/*
 * Holds OFF_Id, DCO_Id and a non-nullable ExportedDate that is DateTime.MinValue unless assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveCorrectionParameter
{
    public int OFF_Id { get; set; }
    public int DCO_Id { get; set; }
    public DateTime ExportedDate { get; set; }
}
}

/*
 * Holds OFF_Id, OES_Id and a non-nullable OES_LatestImportDate, which is DateTime.MinValue if
 * unassigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportUpdateImportDateParameter
{
    public int OFF_Id { get; set; }
    public int OES_Id { get; set; }
    public DateTime OES_LatestImportDate { get; set; }
}
}

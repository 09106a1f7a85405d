/*
 * Holds OFF_Id and DateFrom; an unset DateFrom is DateTime.MinValue, not null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportGetCorrectionsForExportParameter
{
    public int OFF_Id { get; set; }
    public DateTime DateFrom { get; set; }
}
}

/*
 * Has the same fields as DriverSummaryGetSummaryForOrdersParameter: OFF_Id, MRT_Id, a StartDate to
 * EndDate range and an IncludeFuelExtra flag.
 */
using Quavozo.K2.Model.Tables;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders.DriverSummaries
{
public class DriverSummaryGetSummaryForWorkingSessionParameter
{
    public int OFF_Id { get; set; }
    public MRT_MasterResourceType MRT_Id { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public bool IncludeFuelExtra { get; set; }
}
}

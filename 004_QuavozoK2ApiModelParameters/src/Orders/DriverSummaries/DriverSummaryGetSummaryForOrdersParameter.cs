/*
 * Carries OFF_Id, an MRT_Id of type MRT_MasterResourceType, a StartDate to EndDate range, and an
 * IncludeFuelExtra flag that defaults to false.
 */
using Quavozo.K2.Model.Tables;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders.DriverSummaries
{
public class DriverSummaryGetSummaryForOrdersParameter
{
    public int OFF_Id { get; set; }
    public MRT_MasterResourceType MRT_Id { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public bool IncludeFuelExtra { get; set; }
}
}

/*
 * Holds OFF_Id and PAS_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders.DriverSummaries
{
public class DriverSummaryGetAddServiceNoResourcePriceParameter
{
    public int OFF_Id { get; set; }
    public int PAS_Id { get; set; }
}
}

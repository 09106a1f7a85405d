/*
 * Holds only OFF_Id, a settable integer with no other behavior.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders.DriverSummaries
{
public class DriverSummaryGetResourceTypesParameter
{
    public int OFF_Id { get; set; }
}
}

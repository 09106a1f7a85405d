/*
 * Carries OFF_Id, DEL_Id, DCO_Id, a message string and two decimals, expectedValue and
 * exportedValue, which default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveWarningParameter
{
    public int OFF_Id { get; set; }
    public int DEL_Id { get; set; }
    public int DCO_Id { get; set; }
    public string message { get; set; }
    public decimal expectedValue { get; set; }
    public decimal exportedValue { get; set; }
}
}

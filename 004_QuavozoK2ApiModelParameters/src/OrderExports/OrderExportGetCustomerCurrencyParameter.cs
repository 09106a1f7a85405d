/*
 * Holds OFF_Id and CUS_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportGetCustomerCurrencyParameter
{
    public int OFF_Id { get; set; }
    public int CUS_Id { get; set; }
}
}

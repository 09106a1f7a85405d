/*
 * Holds OFF_Id and PEX_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSavePriceExpenseParameter
{
    public int OFF_Id { get; set; }
    public int PEX_Id { get; set; }
}
}

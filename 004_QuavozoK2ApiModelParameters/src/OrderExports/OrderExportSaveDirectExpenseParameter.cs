/*
 * Holds OFF_Id and DEX_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveDirectExpenseParameter
{
    public int OFF_Id { get; set; }
    public int DEX_Id { get; set; }
}
}

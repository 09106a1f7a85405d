/*
 * Holds OFF_Id and RCU_Id, plus an exportId string that is null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveRcuExportIdParameter
{
    public int OFF_Id { get; set; }
    public int RCU_Id { get; set; }
    public string exportId { get; set; }
}
}

/*
 * Holds RCU_Id and OFF_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSetAsCreditedParameter
{
    public int RCU_Id { get; set; }
    public int OFF_Id { get; set; }
}
}

/*
 * Holds OFF_Id and OCS_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders.OrderCheck
{
public class OrderCheckSettingsGetSettingParameter
{
    public int OFF_Id { get; set; }
    public int OCS_Id { get; set; }
}
}

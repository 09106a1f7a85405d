/*
 * Holds OFF_Id and OSS_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders.OrderCheck
{
public class OrderCheckSettingSearchesGetSearchParameter
{
    public int OFF_Id { get; set; }
    public int OSS_Id { get; set; }
}
}

/*
 * Holds OFF_Id and DLB_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileVerifyDeliveryLooseItemExistsParameter
{
    public int OFF_Id { get; set; }
    public int DLB_Id { get; set; }
}
}

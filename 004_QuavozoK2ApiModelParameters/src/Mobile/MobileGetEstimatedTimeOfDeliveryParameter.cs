/*
 * Holds OFF_Id, ETA_ACD_Id and ETA_SHI_Id as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetEstimatedTimeOfDeliveryParameter
{
    public int OFF_Id { get; set; }
    public int ETA_ACD_Id { get; set; }
    public int ETA_SHI_Id { get; set; }
}
}

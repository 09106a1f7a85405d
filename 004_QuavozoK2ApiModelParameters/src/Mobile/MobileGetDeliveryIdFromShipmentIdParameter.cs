/*
 * Holds OFF_Id and SHI_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetDeliveryIdFromShipmentIdParameter
{
    public int OFF_Id { get; set; }
    public int SHI_Id { get; set; }
}
}

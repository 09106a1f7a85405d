/*
 * Carries OFF_Id, a keyWord string, four independent bool switches defaulting to false, and an int
 * filter. Nothing stops several switches being true at once.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetShipmentsToAssignParameter
{
    public int OFF_Id { get; set; }
    public string keyWord { get; set; }
    public bool shipmentId { get; set; }
    public bool orderId { get; set; }
    public bool freightBill { get; set; }
    public bool packageId { get; set; }
    public int filter { get; set; }
}
}

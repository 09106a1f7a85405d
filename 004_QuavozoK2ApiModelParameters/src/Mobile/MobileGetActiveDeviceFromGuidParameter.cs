/*
 * Holds OFF_Id and ACD_Guid, a string the type never parses or checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetActiveDeviceFromGuidParameter
{
    public int OFF_Id { get; set; }
    public string ACD_Guid { get; set; }
}
}

/*
 * Holds OFF_Id and an ADR_AddrLine1 string that is null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetPodNamesForReceiverParameter
{
    public int OFF_Id { get; set; }
    public string ADR_AddrLine1 { get; set; }
}
}

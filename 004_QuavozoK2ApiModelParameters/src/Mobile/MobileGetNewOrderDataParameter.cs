/*
 * Carries OFF_Id and six code strings: CUS_CustomerCode, its Sender, Receiver and Default
 * variants, PST_Code and PVT_Code. Unset codes are null, and the type requires none.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetNewOrderDataParameter
{
    public int OFF_Id { get; set; }
    public string CUS_CustomerCode { get; set; }
    public string CUS_CustomerCodeSender { get; set; }
    public string CUS_CustomerCodeReceiver { get; set; }
    public string PST_Code { get; set; }
    public string PVT_Code { get; set; }
    public string CUS_CustomerCodeDefault { get; set; }
}
}

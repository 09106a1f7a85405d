/*
 * Carries OFF_Id, MSL_ACD_Id, an MSL_Log string and raw MSL_VarBinary bytes, with both payloads
 * null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileLogSyncParameter
{
    public int OFF_Id { get; set; }
    public int MSL_ACD_Id { get; set; }
    public string MSL_Log { get; set; }
    public byte[] MSL_VarBinary { get; set; }
}
}

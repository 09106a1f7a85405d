/*
 * Carries OFF_Id and MOT_Id, plus username, password and deviceId strings that are null until
 * assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileCreateActiveDeviceParameter
{
    public int OFF_Id { get; set; }
    public int MOT_Id { get; set; }
    public string username { get; set; }
    public string password { get; set; }
    public string deviceId { get; set; }
}
}

/*
 * Carries OFF_Id, ACD_Id and four free-text strings for current version, operating system,
 * operating system version and model information. None is checked or required.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSetCurrentVersionForActiveDeviceParameter
{
    public int OFF_Id { get; set; }
    public int ACD_Id { get; set; }
    public string ACD_CurrentVersion { get; set; }
    public string ACD_OperatingSystem { get; set; }
    public string ACD_OperatingSystemVersion { get; set; }
    public string ACD_ModelInformation { get; set; }
}
}

/*
 * Carries OFF_Id, SWG_Id and the SWG_Active flag; an unset flag holds false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        public bool SWG_Active { get; set; }
    }
}

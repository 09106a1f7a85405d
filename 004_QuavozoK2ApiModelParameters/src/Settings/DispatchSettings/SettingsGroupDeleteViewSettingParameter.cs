/*
 * Holds OFF_Id and the SOS_Id of the view setting to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupDeleteViewSettingParameter
    {
        public int OFF_Id { get; set; }
        public int SOS_Id { get; set; }
    }
}

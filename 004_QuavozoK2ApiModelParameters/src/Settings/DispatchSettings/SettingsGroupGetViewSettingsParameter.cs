/*
 * Holds OFF_Id and SWG_Id for fetching a settings group's view settings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetViewSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

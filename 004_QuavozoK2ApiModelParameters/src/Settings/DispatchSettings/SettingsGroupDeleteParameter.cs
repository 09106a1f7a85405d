/*
 * Holds OFF_Id and the SWG_Id of the settings group to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and the SWG_Id of the group to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

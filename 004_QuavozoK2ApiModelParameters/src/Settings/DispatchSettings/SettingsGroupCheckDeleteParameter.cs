/*
 * Holds OFF_Id and SWG_Id as the input for a settings group delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

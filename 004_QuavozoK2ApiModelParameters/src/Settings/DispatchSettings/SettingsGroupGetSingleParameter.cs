/*
 * Holds OFF_Id and SWG_Id for fetching one settings group.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

/*
 * Holds only OFF_Id, the sole input for getting a new settings group.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

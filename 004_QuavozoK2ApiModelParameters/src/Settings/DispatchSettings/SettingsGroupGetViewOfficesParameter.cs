/*
 * Holds only OFF_Id as the input for fetching the view offices.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetViewOfficesParameter
    {
        public int OFF_Id { get; set; }
    }
}

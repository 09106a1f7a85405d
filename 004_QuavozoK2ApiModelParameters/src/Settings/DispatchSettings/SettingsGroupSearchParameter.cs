/*
 * Holds only OFF_Id as the input for a settings group search.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSearchParameter
    {
        public int OFF_Id { get; set; }
    }
}

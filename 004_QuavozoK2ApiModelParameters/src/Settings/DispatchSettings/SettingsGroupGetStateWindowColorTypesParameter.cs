/*
 * Holds only OFF_Id as the input for fetching the state window color types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupGetStateWindowColorTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}

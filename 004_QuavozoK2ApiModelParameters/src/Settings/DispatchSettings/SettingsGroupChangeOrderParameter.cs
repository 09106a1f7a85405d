/*
 * Carries OFF_Id, one SWG_Id and the up flag to change a group's order.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        public bool up { get; set; }
    }
}

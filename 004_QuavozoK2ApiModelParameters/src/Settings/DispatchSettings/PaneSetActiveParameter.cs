/*
 * Carries OFF_Id, SWP_Id and the SWP_Active flag for setting a pane active.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
        public bool SWP_Active { get; set; }
    }
}

/*
 * Carries OFF_Id, one SWP_Id and the up flag for changing a pane's order.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
        public bool up { get; set; }
    }
}

/*
 * Names two panes by SWP_Id_Move and SWP_Id_Target, plus OFF_Id, for a drag reorder.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id_Move { get; set; }
        public int SWP_Id_Target { get; set; }
    }
}

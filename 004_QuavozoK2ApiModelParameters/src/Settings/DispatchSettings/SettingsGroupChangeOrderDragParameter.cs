/*
 * Names the moved group SWG_Id_Move and the target SWG_Id_Target, plus OFF_Id, for a drag reorder.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id_Move { get; set; }
        public int SWG_Id_Target { get; set; }
    }
}

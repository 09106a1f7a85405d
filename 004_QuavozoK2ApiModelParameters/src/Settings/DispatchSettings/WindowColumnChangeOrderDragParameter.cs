/*
 * Names the moved SWK_Id_Move and the target SWK_Id_Target, plus OFF_Id, for a drag reorder of
 * window columns.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id_Move { get; set; }
        public int SWK_Id_Target { get; set; }
    }
}

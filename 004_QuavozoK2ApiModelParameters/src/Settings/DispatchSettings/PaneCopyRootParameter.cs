/*
 * Carries OFF_Id with a source SWG_Id_From and a target SWG_Id_To for copying panes.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id_From { get; set; }
        public int SWG_Id_To { get; set; }
    }
}

/*
 * Carries OFF_Id with a source SWP_Id_From and a target SWP_Id_To for copying windows between
 * panes.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id_From { get; set; }
        public int SWP_Id_To { get; set; }
    }
}

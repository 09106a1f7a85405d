/*
 * Carries OFF_Id with a source SWW_Id_From and a target SWW_Id_To for copying window statuses
 * between windows.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id_From { get; set; }
        public int SWW_Id_To { get; set; }
    }
}

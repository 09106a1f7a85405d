/*
 * Carries OFF_Id with a source SWW_Id_From and a target SWW_Id_To for copying window columns
 * between windows.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id_From { get; set; }
        public int SWW_Id_To { get; set; }
    }
}

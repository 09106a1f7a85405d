/*
 * Carries OFF_Id, SWW_Id and the new SWW_Name string for renaming a window.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
        public string SWW_Name { get; set; }
    }
}

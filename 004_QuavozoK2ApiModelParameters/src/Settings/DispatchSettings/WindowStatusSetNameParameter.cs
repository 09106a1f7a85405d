/*
 * Carries OFF_Id, SWT_Id and the new SWT_Name string for renaming a window status.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
        public string SWT_Name { get; set; }
    }
}

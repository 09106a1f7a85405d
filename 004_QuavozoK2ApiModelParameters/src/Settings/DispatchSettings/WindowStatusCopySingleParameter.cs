/*
 * Carries OFF_Id with SWT_Id and SWW_Id for copying a single window status.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWT_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

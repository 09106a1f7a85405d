/*
 * Carries OFF_Id with SWW_Id and SWP_Id for copying a single window.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

/*
 * Carries OFF_Id and SWA_Id as two settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWA_Id { get; set; }
    }
}

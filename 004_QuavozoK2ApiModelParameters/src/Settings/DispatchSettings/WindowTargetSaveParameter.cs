/*
 * Carries OFF_Id, SWA_Id, SWA_SWW_Id and SWA_STS_Id as four settable ints, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWA_Id { get; set; }
        public int SWA_SWW_Id { get; set; }
        public int SWA_STS_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, an SWA_Id and an SWW_Id, all settable ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWA_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

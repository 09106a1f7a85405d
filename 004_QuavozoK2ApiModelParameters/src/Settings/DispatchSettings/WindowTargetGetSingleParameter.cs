/*
 * Holds OFF_Id and SWA_Id, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWA_Id { get; set; }
    }
}

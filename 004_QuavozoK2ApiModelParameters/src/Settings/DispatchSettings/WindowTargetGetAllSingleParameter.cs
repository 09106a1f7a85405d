/*
 * Holds OFF_Id and SWA_Id, both ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWA_Id { get; set; }
    }
}

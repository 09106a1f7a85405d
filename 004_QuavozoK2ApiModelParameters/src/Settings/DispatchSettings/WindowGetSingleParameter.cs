/*
 * Holds OFF_Id and SWW_Id for fetching one window.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

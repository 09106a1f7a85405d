/*
 * Holds OFF_Id and SWP_Id for fetching a single pane.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

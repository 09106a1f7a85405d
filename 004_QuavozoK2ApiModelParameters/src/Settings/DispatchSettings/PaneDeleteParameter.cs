/*
 * Holds OFF_Id and the SWP_Id of the pane to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and SWP_Id as the input for a pane delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and SWP_Id as the input for listing a pane's windows.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

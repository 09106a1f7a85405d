/*
 * Holds OFF_Id and SWG_Id as the input for listing panes.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and SWP_Id for the GetAllSingle pane request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, SWP_Id, SWP_SWG_Id and the SWP_Name string for saving a pane.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
        public int SWP_SWG_Id { get; set; }
        public string SWP_Name { get; set; }
    }
}

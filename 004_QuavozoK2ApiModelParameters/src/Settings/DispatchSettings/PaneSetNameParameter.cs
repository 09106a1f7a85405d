/*
 * Carries OFF_Id, SWP_Id and the new SWP_Name string for renaming a pane.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
        public string SWP_Name { get; set; }
    }
}

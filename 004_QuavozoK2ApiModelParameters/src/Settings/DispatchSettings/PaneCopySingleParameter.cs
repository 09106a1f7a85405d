/*
 * Carries OFF_Id with SWP_Id and SWG_Id for copying a single pane.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class PaneCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWP_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}

/*
 * Carries OFF_Id with an SWC_Id and an SWW_Id for inserting a column into a window.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnInsertColumnParameter
    {
        public int OFF_Id { get; set; }
        public int SWC_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, SWK_Id, the SWK_Width int and USR_Id for saving a column width.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnSaveWidthParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public int SWK_Width { get; set; }
        public int USR_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and the SWW_Id of the window to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

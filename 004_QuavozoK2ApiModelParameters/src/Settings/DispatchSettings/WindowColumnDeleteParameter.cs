/*
 * Holds OFF_Id and the SWK_Id of the window column to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and SWK_Id as the input for a window column delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
    }
}

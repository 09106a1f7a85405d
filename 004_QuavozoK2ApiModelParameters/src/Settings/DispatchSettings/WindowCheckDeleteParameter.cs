/*
 * Holds OFF_Id and SWW_Id as the input for a window delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}

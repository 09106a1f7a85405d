/*
 * Holds OFF_Id, an int x and a bool y; when unset they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
        public bool y { get; set; }
    }
}

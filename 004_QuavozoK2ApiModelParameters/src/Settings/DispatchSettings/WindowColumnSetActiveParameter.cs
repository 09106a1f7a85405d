/*
 * Carries OFF_Id with x and y for setting a window column active.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
        public bool y { get; set; }
    }
}

/*
 * Carries OFF_Id, x and the up flag for a window order change.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
        public bool up { get; set; }
    }
}

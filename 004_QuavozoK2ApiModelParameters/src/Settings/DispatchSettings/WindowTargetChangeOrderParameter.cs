/*
 * Groups OFF_Id, x and an up flag, which read 0, 0 and false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
        public bool up { get; set; }
    }
}

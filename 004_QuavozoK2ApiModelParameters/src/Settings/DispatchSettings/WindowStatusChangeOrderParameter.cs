/*
 * Groups OFF_Id, x and an up flag; when unset they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
        public bool up { get; set; }
    }
}

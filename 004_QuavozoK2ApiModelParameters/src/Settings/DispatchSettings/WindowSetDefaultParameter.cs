/*
 * Holds OFF_Id and x for setting the default window.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}

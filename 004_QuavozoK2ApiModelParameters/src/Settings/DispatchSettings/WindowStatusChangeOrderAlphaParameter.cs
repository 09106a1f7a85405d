/*
 * Holds OFF_Id and x, two settable ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}

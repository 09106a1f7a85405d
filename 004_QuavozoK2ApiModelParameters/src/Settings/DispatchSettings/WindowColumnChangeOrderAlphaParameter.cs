/*
 * Holds OFF_Id and x for the Alpha window column order change.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}

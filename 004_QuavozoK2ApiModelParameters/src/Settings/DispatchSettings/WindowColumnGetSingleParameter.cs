/*
 * Holds OFF_Id and SWK_Id for fetching one window column.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
    }
}

/*
 * Holds only OFF_Id for fetching all hubs.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllHubsParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Holds only OFF_Id for fetching all statuses.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusGetAllStatusesParameter
    {
        public int OFF_Id { get; set; }
    }
}

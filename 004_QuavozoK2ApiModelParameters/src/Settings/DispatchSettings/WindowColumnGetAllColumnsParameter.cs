/*
 * Holds only OFF_Id for fetching all columns.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnGetAllColumnsParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Carries an OFF_Id with two strings, commandText and errorMessage, both null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceRunDailyTasksStoredProcedureParameter
    {
        public int OFF_Id { get; set; }
        public string commandText { get; set; }
        public string errorMessage { get; set; }
    }
}

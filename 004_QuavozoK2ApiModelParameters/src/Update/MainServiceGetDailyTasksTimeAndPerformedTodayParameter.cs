/*
 * Carries only an OFF_Id, which defaults to 0 if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetDailyTasksTimeAndPerformedTodayParameter
    {
        public int OFF_Id { get; set; }
    }
}

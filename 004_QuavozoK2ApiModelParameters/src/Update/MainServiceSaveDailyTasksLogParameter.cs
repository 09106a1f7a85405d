/*
 * Carries an OFF_Id and an SDL_Failed flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceSaveDailyTasksLogParameter
    {
        public int OFF_Id { get; set; }
        public bool SDL_Failed { get; set; }
    }
}

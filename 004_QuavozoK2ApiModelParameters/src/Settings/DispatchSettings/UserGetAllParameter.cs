/*
 * Holds OFF_Id and NoUse as the input for listing all users.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int NoUse { get; set; }
    }
}

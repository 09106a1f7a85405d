/*
 * Carries only OFF_Id, a plain int that defaults to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class UserGetSystemUsersParameter
    {
        public int OFF_Id { get; set; }
    }
}

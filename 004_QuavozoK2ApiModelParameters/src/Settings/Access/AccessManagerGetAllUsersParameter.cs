/*
 * Wraps a lone OFF_Id int that starts at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerGetAllUsersParameter
    {
        public int OFF_Id { get; set; }
    }
}

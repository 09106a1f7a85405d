/*
 * Holds OFF_Id and IPT_Id for fetching a single user.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int IPT_Id { get; set; }
    }
}

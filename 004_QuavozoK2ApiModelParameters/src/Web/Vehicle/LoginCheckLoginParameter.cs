/*
 * Office plus username and password strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Vehicle
{
    public class LoginCheckLoginParameter
    {
        public int OFF_Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}

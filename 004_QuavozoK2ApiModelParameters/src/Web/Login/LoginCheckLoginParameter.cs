/*
 * Holds OFF_Id, an Application string and plain string credentials for a login check; nothing here
 * validates them.
 */
using Quavozo.K2.Api.Model.Parameters;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Login
{
    public class LoginCheckLoginParameter
    {
        public int OFF_Id { get; set; }
        public string Application { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

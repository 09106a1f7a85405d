/*
 * Holds OFF_Id and plain string credentials for a supplier login check, with no validation of its
 * own.
 */
using Quavozo.K2.Api.Model.Parameters;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class LoginCheckLoginParameter
    {
        public int OFF_Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}

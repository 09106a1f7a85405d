/*
 * Plain data shapes: login payload strings Cipher and Tenant, and a caller's office id with
 * local-call flag.
 */
namespace Quavozo.K2.Api.Model.Authorize
{
    public class LoginModel
    {
        public string Cipher { get; set; }

        public string Tenant { get; set; }
    }

    public class Caller
    {
        public int OFF_Id { get; set; }

        public bool LocalCall { get; set; }
    }
}

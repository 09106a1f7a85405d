using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Results.Web.Login;
using Quavozo.K2.Server.Blo;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.K2.Server.Authentication;
using System.Data.SqlClient;
using Quavozo.K2.Dal.Access.Standard;

namespace Quavozo.K2.Api.Model.Parameters.Web.Login
{
    /// <summary>
    /// Shared web login; Application names the calling web app, alongside the credentials.
    /// </summary>
    public class LoginCheckLoginParameter
    {
        public int OFF_Id { get; set; }
        public string Application { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

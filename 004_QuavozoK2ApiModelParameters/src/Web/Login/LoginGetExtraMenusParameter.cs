using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Results.Web.Login;
using Quavozo.K2.Server.Blo;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Dal.Access.Standard;
using Quavozo.K2.Dal.Settings;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Logging;

namespace Quavozo.K2.Api.Model.Parameters.Web.Login
{
    /// <summary>
    /// Extra menus for the given IOS_Id within an office.
    /// </summary>
    public class LoginGetExtraMenusParameter
    {
        public int IOS_Id { get; set; }
        public int OFF_Id { get; set; }
    }
}

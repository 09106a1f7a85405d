using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;
using System.Web.Configuration;
using Quavozo.K2.Dal.Settings;
using Quavozo.K2.Api.Model.Results.Web.New;

namespace Quavozo.K2.Api.Model.Parameters.Web.New
{
    /// <summary>
    /// Only the office id is needed to fetch the office data for track and trace.
    /// </summary>
    public class TTGetOfficeDataParameter
    {
        public int OFF_Id { get; set; }
    }
}

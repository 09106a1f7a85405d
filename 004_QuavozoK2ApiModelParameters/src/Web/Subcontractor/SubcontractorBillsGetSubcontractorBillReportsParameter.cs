using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Results.Web.Subcontractor;
using Quavozo.K2.Server.Blo;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Dal.Access.Standard;
using System.Data.SqlClient;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Logging;

namespace Quavozo.K2.Api.Model.Parameters.Web.Subcontractor
{
    /// <summary>
    /// Lists the bill reports for one subcontractor within an office.
    /// </summary>
    public class SubcontractorBillsGetSubcontractorBillReportsParameter
    {
        public int OFF_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}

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
    /// Fetches one subcontractor bill by id; no subcontractor id is carried, so ownership is not
    /// part of this request.
    /// </summary>
    public class SubcontractorBillsGetSubcontractorBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}

using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Dal.Access;
using Quavozo.K2.Api.Model.Results.Web.Customer;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Logging;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    /// <summary>
    /// Fetches one customer reference; it carries CUS_Id with CRE_Id so the handler can scope the
    /// lookup to that customer.
    /// </summary>
    public class CustomerReferenceGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CRE_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}

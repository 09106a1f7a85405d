using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Results.Web.Customer;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    /// <summary>
    /// Only the office is needed to ask for the next free customer number.
    /// </summary>
    public class CustomerGetNextFreeCustomerNumberParameter
    {
        public int OFF_Id { get; set; }
    }
}

using Castle.Core.Logging;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Api.Model.Exceptions.Messages.CustomerCenter;
using Quavozo.K2.Api.Model.Exceptions.Messages.Resource;
using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Parameters.Web.Resource;
using Quavozo.K2.Api.Model.Results.Web.Customer;
using Quavozo.K2.Dal.Access;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;
using Quavozo.K2.Server.Standard.Email;
using System.Web.Mvc;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    /// <summary>
    /// Fetches one customer by id within an office.
    /// </summary>
    public class CustomerGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}

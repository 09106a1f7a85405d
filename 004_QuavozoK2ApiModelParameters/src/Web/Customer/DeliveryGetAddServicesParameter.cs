using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Dal.Access;
using Quavozo.K2.Api.Model.Results.Web.Customer;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    /// <summary>
    /// Lists the additional services of one delivery for one customer.
    /// </summary>
    public class DeliveryGetAddServicesParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

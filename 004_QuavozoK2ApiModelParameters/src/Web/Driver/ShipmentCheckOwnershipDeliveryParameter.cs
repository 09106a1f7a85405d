using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;

namespace Quavozo.K2.Api.Model.Parameters.Web.Driver
{
    /// <summary>
    /// Checks that the delivery belongs to the given employee.
    /// </summary>
    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

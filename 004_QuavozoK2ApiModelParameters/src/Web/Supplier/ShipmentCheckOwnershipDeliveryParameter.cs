using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;
using Quavozo.RALTATO.Core.Standard.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    /// <summary>
    /// Checks that the delivery belongs to the given supplier within the office.
    /// </summary>
    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

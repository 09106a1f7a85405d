using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Dal.Access;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    /// <summary>
    /// Checks that the delivery belongs to the given customer.
    /// </summary>
    public class DeliveryCheckOwnershipParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}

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
    /// Saves an internal message on a delivery; internalMessage may be null or empty when the field
    /// is omitted.
    /// </summary>
    public class ShipmentSaveInternalMessageParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string internalMessage { get; set; }
    }
}

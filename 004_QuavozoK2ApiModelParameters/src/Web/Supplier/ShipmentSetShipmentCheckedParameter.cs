using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;
using Quavozo.RALTATO.Core.Standard.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    /// <summary>
    /// Sets or clears the checked mark on a shipment; an omitted isChecked binds as false and
    /// clears it.
    /// </summary>
    public class ShipmentSetShipmentCheckedParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public Boolean isChecked { get; set; }
    }
}

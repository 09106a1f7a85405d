using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;

namespace Quavozo.K2.Api.Model.Parameters.Web.Driver
{
    /// <summary>
    /// Fetches one shipment for a driver; the employee is identified by its own office id as well
    /// as its id.
    /// </summary>
    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int EMP_OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public Boolean includeAll { get; set; }
    }
}

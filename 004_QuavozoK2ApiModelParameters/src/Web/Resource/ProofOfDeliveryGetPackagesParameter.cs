using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Results.Web.Resource;
using Quavozo.K2.Model.Tables;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Blo;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    /// <summary>
    /// Lists the packages of one shipment.
    /// </summary>
    public class ProofOfDeliveryGetPackagesParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}

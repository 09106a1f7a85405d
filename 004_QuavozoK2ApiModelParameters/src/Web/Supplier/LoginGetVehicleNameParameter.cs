using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Results.Web.Supplier;
using Quavozo.K2.Server.Blo;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Dal.Access.Standard;
using System.Data.SqlClient;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Logging;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    /// <summary>
    /// Looks up a vehicle name for a supplier; it carries SUP_Id with VHC_Id so the handler can
    /// scope the lookup to that supplier.
    /// </summary>
    public class LoginGetVehicleNameParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}

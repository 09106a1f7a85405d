using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Results.Web.Supplier;
using Quavozo.K2.Server.Blo;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Dal.Access.Standard;
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    /// <summary>
    /// Lists the bill reports for one supplier within an office.
    /// </summary>
    public class SupplierBillsGetSupplierBillReportsParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
    }
}

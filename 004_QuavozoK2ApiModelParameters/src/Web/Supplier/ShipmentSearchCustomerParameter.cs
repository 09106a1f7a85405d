using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;

namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    /// <summary>
    /// Customer search by keyword for the supplier web; keyWord is null when the field is not sent.
    /// </summary>
    public class ShipmentSearchCustomerParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
    }
}

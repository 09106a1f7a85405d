using Quavozo.RALTATO.Core.Standard.Communication;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Api.Model.Results.Web.Resource;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server.Blo;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.K2.Api.Model.Exceptions.Messages.ProofOfDelivery;
using Quavozo.K2.Server.Authentication;
using Quavozo.K2.Server.Standard.Email;
using Quavozo.K2.Server.Standard.Images;
using Quavozo.K2.Server.Standard.PDFGenerator;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    /// <summary>
    /// Only the office is needed to list all POD types.
    /// </summary>
    public class ProofOfDeliveryGetAllPodTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}

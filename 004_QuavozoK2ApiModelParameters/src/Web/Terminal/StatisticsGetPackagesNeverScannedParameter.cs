using Quavozo.K2.Api.Model.Authentication;
using Quavozo.K2.Server.Authentication;
using System.Web.Mvc;
using Quavozo.K2.Api.Model.Exceptions;
using Quavozo.RALTATO.DataAccess.Framework.Standard.Expressions.Sql;
using Quavozo.K2.Server.Authorisation;
using Quavozo.K2.Model.Web.Terminal.Statistics;

namespace Quavozo.K2.Api.Model.Parameters.Web.Terminal
{
    /// <summary>
    /// Request parameters for packages never scanned, filtered by office, hub and scanning
    /// direction.
    /// </summary>
    public class StatisticsGetPackagesNeverScannedParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        /// <summary>
        /// An enum that is not sent binds to its zero value, so the handler cannot tell an omitted
        /// direction from that value.
        /// </summary>
        public ScanningDirection direction { get; set; }
    }
}

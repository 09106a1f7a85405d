/*
 * Holds OFF_Id, HUB_Id and a ScanningDirection, a type reached through the statically imported
 * Statistics type.
 */
using static Quavozo.K2.Model.Web.Terminal.Statistics;

namespace Quavozo.K2.Api.Model.Parameters.Web.Terminal
{
    public class StatisticsGetPackagesNeverScannedParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public ScanningDirection direction { get; set; }
    }
}

/*
 * Holds the same OFF_Id and REP_Id pair as the report check-delete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
    }
}

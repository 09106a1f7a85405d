/*
 * Carries an OFF_Id and REP_Id; both are 0 in a new instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportGetDataOldParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
    }
}

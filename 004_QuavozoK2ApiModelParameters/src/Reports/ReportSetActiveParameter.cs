/*
 * Carries OFF_Id, REP_Id and a REP_Active flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
        public bool REP_Active { get; set; }
    }
}

/*
 * Pairs an OFF_Id with a ShowInactive flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportGetAllParameter
    {
        public int OFF_Id { get; set; }
        public bool ShowInactive { get; set; }
    }
}

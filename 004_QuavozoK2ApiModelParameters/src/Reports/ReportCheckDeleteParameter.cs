/*
 * Carries the OFF_Id and REP_Id pair; both read 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
    }
}

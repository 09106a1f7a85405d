/*
 * Names a REP_Id under an OFF_Id, with an Up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
        public bool Up { get; set; }
    }
}

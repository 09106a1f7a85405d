/*
 * Pairs an OFF_Id with a falling flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}

/*
 * Pairs an OFF_Id with an activeOnly flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}

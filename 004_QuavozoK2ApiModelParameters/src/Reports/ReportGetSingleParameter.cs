/*
 * Carries an OFF_Id and REP_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
    }
}

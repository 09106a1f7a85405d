/*
 * Carries an OFF_Id and a MET_Id typed as Quavozo.K2.Model.Tables.MET_MessageType rather than int.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class TextReportGetDefaultReportDataParameter
    {
        public int OFF_Id { get; set; }
        public Quavozo.K2.Model.Tables.MET_MessageType MET_Id { get; set; }
    }
}

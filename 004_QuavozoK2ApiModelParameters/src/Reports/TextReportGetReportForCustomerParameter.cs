/*
 * Carries an OFF_Id, a CUS_Id and a CRE_Id, plus a MET_Id of type
 * Quavozo.K2.Model.Tables.MET_MessageType.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class TextReportGetReportForCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int CRE_Id { get; set; }
        public Quavozo.K2.Model.Tables.MET_MessageType MET_Id { get; set; }
    }
}

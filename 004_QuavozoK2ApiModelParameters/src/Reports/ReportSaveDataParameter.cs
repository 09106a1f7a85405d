/*
 * Carries REP_Data text for a REP_Id under an OFF_Id, along with a saveOldVersion flag and a
 * user_id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportSaveDataParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
        public string REP_Data { get; set; }
        public bool saveOldVersion { get; set; }
        public int user_id { get; set; }
    }
}

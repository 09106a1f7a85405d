/*
 * Holds OFF_Id and REP_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class NotificationsGetReportDataParameter
    {
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
    }
}

/*
 * Has the same members as the input-control request: an OFF_Id, a Procedure string and a
 * SqlParameter array.
 */
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Statistics
{
    public class StatisticsQueryExecuteQueryParameter
    {
        public int OFF_Id { get; set; }
        public string Procedure { get; set; }
        public SqlParameter[] parameters { get; set; }
    }
}

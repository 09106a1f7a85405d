/*
 * Carries a Procedure name, an OFF_Id and an array of System.Data.SqlClient SqlParameter objects,
 * which stays null unless assigned.
 */
using System.Data.SqlClient;

namespace Quavozo.K2.Api.Model.Parameters.Statistics
{
    public class StatisticsInputControlGetDataParameter
    {
        public string Procedure { get; set; }
        public int OFF_Id { get; set; }
        public SqlParameter[] parameters { get; set; }
    }
}

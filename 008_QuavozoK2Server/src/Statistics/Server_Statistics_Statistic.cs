/*
 * Runs statistics procedures for an office. Statistic calls fixed procedures for one statistic,
 * the statistics tree and live data. StatisticsInputControl and StatisticsQuery take a procedure
 * name and a SqlParameter array from the caller and rebuild them into the alternating name/value
 * array that ExecuteDataSet takes, always with OFF_Id in the first pair. The two builders match
 * step for step; StatisticsQuery only adds 10 * 60 as a leading integer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.K2.Server.Statistics;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Statistics
{
    public class Statistic : DatabaseAccess
    {

        public DataSet GetSingle(int OFF_Id, int STA_Id)
        {
            return ExecuteDataSet("k2_sta_get_single", new object[] {
                "OFF_Id", OFF_Id,
                "STA_Id", STA_Id
            });
        }

        public DataSet GetStatisticsTree(int OFF_Id)
        {
            return ExecuteDataSet("k2_sta_get_statistics_tree", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        public DataSet GetLiveStatistics(int OFF_Id)
        {
            return ExecuteDataSet("k2_lst_get_inputting_performance", new object[] {
                "OFF_Id", OFF_Id
            });
        }
    }

    public class StatisticsInputControl : DatabaseAccess
    {
        public DataSet GetData(string Procedure, int OFF_Id, SqlParameter[] parameters)
        {

            object[] newparameters;
            if (parameters != null) {
                // The array needs two slots per parameter plus two for OFF_Id, so three parameters
                // give 8 slots. Null gives 2, as does an empty array.
                newparameters = new object[(parameters.Length * 2) + 2];
            }
            else {
                newparameters = new object[2];
            }
            newparameters[0] = "OFF_Id";
            newparameters[1] = OFF_Id;
            if (parameters != null) {
                for (int i = 0; i < parameters.Length; i++) {
                    // Parameter i lands at slots 2(i+1) and 2(i+1)+1, so the first one takes slots
                    // 2 and 3. Replace drops every @, so @From is sent as From, and only the
                    // parameter's name and value are carried over.
                    newparameters[(i + 1) * 2] = parameters[i].ParameterName.Replace("@", "");
                    newparameters[((i + 1) * 2) + 1] = parameters[i].Value;
                }
            }

            return ExecuteDataSet(Procedure, newparameters);
        }
    }

    public class StatisticsQuery : DatabaseAccess
    {
        public DataSet ExecuteQuery(int OFF_Id, string Procedure, SqlParameter[] parameters)
        {

            object[] newparameters;
            if (parameters != null) {
                // The array is sized the same way as in StatisticsInputControl.GetData: 2 + 2 per
                // parameter.
                newparameters = new object[(parameters.Length * 2) + 2];
            }
            else {
                newparameters = new object[2];
            }
            newparameters[0] = "OFF_Id";
            newparameters[1] = OFF_Id;
            if (parameters != null) {
                for (int i = 0; i < parameters.Length; i++) {
                    newparameters[(i + 1) * 2] = parameters[i].ParameterName.Replace("@", "");
                    newparameters[((i + 1) * 2) + 1] = parameters[i].Value;
                }
            }

            return ExecuteDataSet(10 * 60, Procedure, newparameters);
        }

    }
}

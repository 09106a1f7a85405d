/*
 * Holds the polling settings of one external data type, read from the DataRow passed to the
 * constructor.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataStatusCheckPoller
    {
        /// <summary>
        /// This class does not derive from ModelBase, so it declares its own OFF_Id.
        /// </summary>
        public int OFF_Id { get; set; }
        public int EDT_Id { get; set; }
        public decimal EDT_IntervalMinutes { get; set; }
        public DateTime? EDT_LatestPollTime { get; set; }
        public bool EDT_Active { get; set; }
        public DateTime ServerTime { get; set; }

        public ExternalDataStatusCheckPoller(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDT_Id = (int)dr["EDT_Id"];
            // The interval comes from the column EDT_PollerIntervalMinutes, not
            // EDT_IntervalMinutes. It is read through a helper rather than a direct cast.
            EDT_IntervalMinutes = Util.CheckForNullDecimal(dr["EDT_PollerIntervalMinutes"]);
            EDT_LatestPollTime = Util.CheckForNullableDate(dr["EDT_LatestPollTime"]);
            EDT_Active = (bool)dr["EDT_Active"];
            // ServerTime is taken from the row rather than the local clock, so it holds whatever
            // time the query put in that column.
            ServerTime = (DateTime)dr["ServerTime"];
        }
    }
}

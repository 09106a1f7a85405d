/*
 * Carries one estimated arrival record, with ids, a required start time and an optional estimated
 * time, copied from a DataRow by Load.
 */
using Quavozo.K2.Model;
using System;
using System.Data;
using Quavozo.Utility;


namespace Quavozo.K2.Model
{
    public class EstimatedTimeOfArrival : ModelBase
    {
        public Int32 ETA_Id { get; set; }
        public Int32 ETA_ACD_Id { get; set; }
        public Int32 ETA_SHI_Id { get; set; }
        public DateTime ETA_StartTime { get; set; }
        public DateTime? ETA_EstimatedTime { get; set; }

        /// <summary>
        /// Sets the estimate's ids, its start time and its estimated time from the row.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ETA_Id = (int)dr["ETA_Id"];
            this.ETA_ACD_Id = (int)dr["ETA_ACD_Id"];
            this.ETA_SHI_Id = (int)dr["ETA_SHI_Id"];
            // A direct DateTime cast, so a null start time throws InvalidCastException; only the
            // estimated time goes through Util.CheckForNullableDate.
            this.ETA_StartTime = (DateTime)dr["ETA_StartTime"];
            this.ETA_EstimatedTime = Util.CheckForNullableDate(dr["ETA_EstimatedTime"]);
        }
    }
}

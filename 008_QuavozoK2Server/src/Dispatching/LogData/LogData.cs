/*
 * Stores logged sensor values and reads them back as time-ordered samples with vehicle positions.
 * Loader.Load calls GetLogData and reads three result tables by index: logger definitions, value
 * rows and position rows. It groups value rows that share a timestamp into one Data sample,
 * summarises each sample with CalculateValues, and then gives each sample the latest Position
 * before its time. Both the grouping and the position pass walk rows in the order returned, so
 * they depend on values and positions arriving sorted by time.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
namespace Quavozo.K2.Server.Dispatching.LogData
{
    public class LogData : DatabaseAccess
    {
        /// <summary>
        /// Employee and vehicle ids go through NullIfZeroOrEmpty. Every other argument, including
        /// LDA_Id, is sent unchanged, and the procedure's DataSet comes back as is.
        /// </summary>
        public DataSet SaveLogData(int OFF_Id, int LDA_Id, int LDA_EMP_Id, int LDA_VHC_Id, int LDA_Logger,
            decimal LDA_Value, DateTime LDA_Time)
        {
            return ExecuteDataSet("k2_sw_lda_save_log_data",
                "OFF_Id", OFF_Id,
                "LDA_Id", LDA_Id,
                "LDA_EMP_Id", NullIfZeroOrEmpty(LDA_EMP_Id),
                "LDA_VHC_Id", NullIfZeroOrEmpty(LDA_VHC_Id),
                "LDA_Logger", LDA_Logger,
                "LDA_Value", LDA_Value,
                "LDA_Time", LDA_Time);
        }

        /// <summary>
        /// Returns the tables that Loader.Load reads as loggers, values and positions. The employee
        /// and vehicle filters go through NullIfZeroOrEmpty, as in SaveLogData.
        /// </summary>
        public DataSet GetLogData(int OFF_Id, int LDA_EMP_Id, int LDA_VHC_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_sw_lda_get_log_data",
                "OFF_Id", OFF_Id,
                "LDA_EMP_Id", NullIfZeroOrEmpty(LDA_EMP_Id),
                "LDA_VHC_Id", NullIfZeroOrEmpty(LDA_VHC_Id),
                "DateFrom", DateFrom,
                "DateTo", DateTo);
        }
    }

    /// <summary>
    /// Holds one sampling instant: the value each logger reported at Time, keyed by logger id, plus
    /// the position that Loader.Load matched to it.
    /// </summary>
    public class Data
    {
        public DateTime Time { get; set; }
        public Dictionary<int, decimal> Values = new Dictionary<int, decimal>();
        public Position Position;

        public Logger Logger { get; set; }

        public decimal? Min;
        public decimal? Max;
        public decimal Average;

        /// <summary>
        /// Makes a single pass over Values. The first value seeds Min and Max, and Average adds up
        /// the sum on top of its current value before dividing by the count. For values 3, 5 and 10
        /// this gives Min 3, Max 10 and Average 18 / 3 = 6.
        /// </summary>
        public void CalculateValues()
        {
            foreach (decimal v in Values.Values)
            {
                if (!Min.HasValue)
                {
                    Min = v;
                }
                else
                {
                    Min = Math.Min(Min.Value, v);
                }
                if (!Max.HasValue)
                {
                    Max = v;
                }
                else
                {
                    Max = Math.Max(Max.Value, v);
                }
                Average += v;
            }
            // Skipping the division for an empty sample avoids dividing by zero. Min and Max then
            // stay null.
            if (Values.Values.Count > 0)
            {
                Average /= Values.Values.Count;
            }
        }
    }

    /// <summary>
    /// Holds the result of Load. The lists are only ever appended to, so a second Load on the same
    /// instance adds to the earlier results.
    /// </summary>
    public class Loader
    {
        public List<Data> LogValues = new List<Data>();

        public List<Logger> Loggers = new List<Logger>();

        public List<Position> Positions = new List<Position>();

        /// <summary>
        /// Maps LOG_Id to its Logger so value rows can find their logger. If a LOG_Id repeats, the
        /// last row wins.
        /// </summary>
        readonly Dictionary<int, Logger> _loggerLookup = new Dictionary<int, Logger>();

        public bool Load(int OFF_Id, int EMP_Id, int VHC_Id, DateTime dateFrom, DateTime dateTo)
        {
            LogData db = new LogData();
            DataSet ds = db.GetLogData(OFF_Id, EMP_Id, VHC_Id, dateFrom, dateTo);
            // An empty result returns false before any list is filled.
            if (Util.DataSetEmpty(ds))
            {
                return false;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Logger logger = new Logger();
                logger.Load(dr);
                Loggers.Add(logger);
                _loggerLookup[logger.LOG_Id] = logger;
            }
            Data data = null;
            // Rows are grouped by consecutive equal LDA_Time, so rows with the same time must
            // arrive together. A time that reappears after a different time starts a second Data.
            // Each sample's Logger comes from the first row of its group, and a logId missing from
            // the logger table makes the lookup throw.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                int logId = (int)dr["LDA_LOG_Id"];
                decimal? value = Util.CheckForNullableDecimal(dr["LDA_Value"]);
                DateTime time = (DateTime)dr["LDA_Time"];
                if (data == null || data.Time != time)
                {
                    if (data != null)
                    {
                        LogValues.Add(data);
                        data.CalculateValues();
                    }
                    data = new Data();
                    data.Time = time;
                    data.Logger = _loggerLookup[logId];
                }
                // A null value still opens a group for its time but adds no entry, so a sample can
                // end up with no values.
                if (value.HasValue)
                {
                    data.Values[logId] = value.Value;
                }
            }
            // The last group is never closed inside the loop, so it is summarised and added here.
            if (data != null)
            {
                data.CalculateValues();
                LogValues.Add(data);
            }
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                Position position = new Position();
                position.Load(dr);
                Positions.Add(position);
            }
            // Merge-style walk: firstPosition is the next unused position and prevPosition is the
            // last one passed. Each sample gets the latest position whose Time is strictly before
            // its own, or null if there is none. With positions at 10:00 and 10:05, samples at
            // 10:03 and 10:05 both get 10:00, and a sample at 10:06 gets 10:05.
            int position_index = 0;
            Position firstPosition = null;
            Position prevPosition = null;
            if (position_index < Positions.Count)
            {
                firstPosition = Positions[position_index];
            }
            foreach (Data data2 in LogValues)
            {
                data2.Position = prevPosition;
                while (firstPosition != null && firstPosition.Time < data2.Time)
                {
                    data2.Position = firstPosition;
                    prevPosition = firstPosition;
                    position_index++;
                    if (position_index < Positions.Count)
                    {
                        firstPosition = Positions[position_index];
                    }
                    else
                    {
                        firstPosition = null;
                    }
                }
            }
            return true;
        }
    }

    public class Logger
    {
        public int LOG_Id { get; set; }
        public int LOG_Number { get; set; }
        public string LOG_Name { get; set; }
        public decimal? LOG_Minimum { get; set; }
        public decimal? LOG_Maximum { get; set; }
        /// <summary>
        /// The casts assume the id, number and name columns are non-null. Only minimum and maximum
        /// may be null.
        /// </summary>
        public void Load(DataRow dr)
        {
            LOG_Id = (int)dr["LOG_Id"];
            LOG_Number = (int)dr["LOG_Number"];
            LOG_Name = (string)dr["LOG_Name"];
            LOG_Minimum = Util.CheckForNullableDecimal(dr["LOG_Minimum"]);
            LOG_Maximum = Util.CheckForNullableDecimal(dr["LOG_Maximum"]);
        }
    }

    public class Position
    {
        public DateTime Time { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public decimal Altitude { get; set; }
        public decimal Direction { get; set; }
        public decimal Speed { get; set; }
        public void Load(DataRow dr)
        {
            Time = (DateTime)dr["POL_Time"];
            Longitude = (decimal)dr["POL_Longitude"];
            Latitude = (decimal)dr["POL_Latitude"];
            Altitude = (decimal)dr["POL_Altitude"];
            Direction = (decimal)dr["POL_Direction"];
            Speed = (decimal)dr["POL_Speed"];
        }
    }
}

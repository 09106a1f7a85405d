/*
 * Holds one predefined bill addition record and fills it from a DataRow in two stages.
 * LoadAsSearchResult reads the columns a listing needs. Load calls it first and then reads the
 * remaining keys and dates, so a row passed to Load must contain both column sets. Direct casts
 * need non-null values of the exact boxed type, while the Util helpers are used for columns read
 * without a cast.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PredefinedBillAddition : ModelBase
    {
        public int PBA_Id { get; set; }

        public int PBA_SCO_Id { get; set; }

        public int PBA_SUP_Id { get; set; }

        public int PBA_EMP_Id { get; set; }

        public int PBA_VHC_Id { get; set; }

        public int PBA_BAT_Id { get; set; }

        public int PBA_OSC_Id { get; set; }

        public int PBA_SLT_Id { get; set; }

        public int PBA_REG_Id { get; set; }

        public int PBA_RLO_Id { get; set; }

        public DateTime? PBA_ScheduleDate { get; set; }

        public DateTime PBA_CreateDate { get; set; }

        public string PBA_Descr { get; set; }

        public string PBA_Resource { get; set; }

        public string PBA_Type { get; set; }

        public decimal PBA_Value { get; set; }

        public bool PBA_ScheduledTemplate { get; set; }

        public bool PBA_Active { get; set; }

        /// <summary>
        /// A new, unloaded instance has an empty description rather than null, and both the
        /// inherited IsActive flag and PBA_Active start true. Load later overwrites PBA_Active but
        /// never IsActive.
        /// </summary>
        public PredefinedBillAddition()
        {
            this.PBA_Descr = string.Empty;
            this.IsActive = true;
            this.PBA_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PBA_Id = (int)dr["PBA_Id"];
            this.PBA_Active = (bool)dr["PBA_Active"];
            this.PBA_Value = (decimal)dr["PBA_Value"];
            this.PBA_Descr = (string)dr["PBA_Descr"];
            this.PBA_Resource = (string)dr["PBA_Resource"];
            // PBA_Type is filled from the BAT_Name column, so it holds that text rather than the
            // PBA_BAT_Id key, which only Load sets.
            this.PBA_Type = (string)dr["BAT_Name"];
            this.PBA_RLO_Id = Util.CheckForNullInteger(dr["RLO_Id"]);
            this.PBA_ScheduledTemplate = (bool)dr["PBA_ScheduledTemplate"];
            this.PBA_SLT_Id = Util.CheckForNullInteger(dr["PBA_SLT_Id"]);
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
            this.PBA_SCO_Id = Util.CheckForNullInteger(dr["PBA_SCO_Id"]);
            this.PBA_SUP_Id = Util.CheckForNullInteger(dr["PBA_SUP_Id"]);
            this.PBA_EMP_Id = Util.CheckForNullInteger(dr["PBA_EMP_Id"]);
            this.PBA_VHC_Id = Util.CheckForNullInteger(dr["PBA_VHC_Id"]);
            // Unlike the other keys in Load, PBA_BAT_Id is cast directly, so DBNull here throws
            // InvalidCastException.
            this.PBA_BAT_Id = (int)dr["PBA_BAT_Id"];
            this.PBA_OSC_Id = Util.CheckForNullInteger(dr["PBA_OSC_Id"]);
            this.PBA_REG_Id = Util.CheckForNullInteger(dr["PBA_REG_Id"]);
            this.PBA_ScheduleDate = Util.CheckForNullableDate(dr["PBA_ScheduleDate"]);
            this.PBA_CreateDate = (DateTime)dr["PBA_CreateDate"];
        }
    }
}

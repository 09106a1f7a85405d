/*
 * Models a recurring schedule together with its list of break periods. A new schedule takes its
 * defaults from the parameterless constructor. LoadScheduleAndBreaks then walks every table and
 * row of a DataSet and uses each row's Data column to choose the target. An OBJECTSCHEDULE row
 * fills the schedule itself through Load. An OBJECTSCHEDULEBREAK row becomes a new
 * ObjectScheduleBreak appended to Breaks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class ObjectSchedule : ModelBase {
        public int OSC_Id { get; set; }
        public DateTime OSC_ValidFromDate { get; set; }
        public DateTime? OSC_ValidUntilDate { get; set; }
        public string OSC_Options { get; set; }
        public int OSC_Type { get; set; }
        public int OSC_Interval { get; set; }
        public bool OSC_Weekdays { get; set; }
        public bool OSC_Holidays { get; set; }
        public bool OSC_DaysBeforeHolidays { get; set; }
        public bool OSC_Active { get; set; }
        public bool OSC_AutoGenerate { get; set; }
        public List<ObjectScheduleBreak> Breaks { get; set; }

        /// <summary>
        /// This constructor chains to the parameterless one first, so all defaults and the empty
        /// Breaks list exist before OFF_Id is set.
        /// </summary>
        public ObjectSchedule(int OFF_Id) : this() {
            this.OFF_Id = OFF_Id;
        }

        public ObjectSchedule() {
            this.OSC_Options = "";
            this.OSC_Type = 1;
            // Defaults are type 1 and interval 1, valid from today's date at midnight with no end
            // date. Weekdays and days before holidays are on, holidays are off, and auto-generate
            // is on. OSC_Active stays false.
            this.OSC_ValidFromDate = DateTime.Now.Date;
            this.OSC_Interval = 1;
            this.OSC_Weekdays = true;
            this.OSC_DaysBeforeHolidays = true;
            this.OSC_Holidays = false;
            this.OSC_AutoGenerate = true;

            // Breaks is created here so LoadScheduleAndBreaks can append to it without a null
            // check.
            this.Breaks = new List<ObjectScheduleBreak>();
        }

        /// <summary>
        /// Sets only the scalar schedule columns and leaves Breaks untouched.
        /// </summary>
        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.OSC_Id = (int)dr["OSC_Id"];
            this.OSC_ValidFromDate = (DateTime)dr["OSC_ValidFromDate"];
            this.OSC_ValidUntilDate = Util.CheckForNullableDate(dr["OSC_ValidUntilDate"]);
            this.OSC_Options = (string)dr["OSC_Options"];
            this.OSC_Type = (int)dr["OSC_Type"];
            this.OSC_Interval = (int)dr["OSC_Interval"];
            this.OSC_Weekdays = (bool)dr["OSC_Weekdays"];
            this.OSC_Holidays = (bool)dr["OSC_Holidays"];
            this.OSC_DaysBeforeHolidays = (bool)dr["OSC_DaysBeforeHolidays"];
            this.OSC_Active = (bool)dr["OSC_Active"];
            this.OSC_AutoGenerate = (bool)dr["OSC_AutoGenerate"];
        }

        public void LoadScheduleAndBreaks(DataSet ds) {
            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow dr in dt.Rows) {
                    // Every row in every table needs a string Data column, or this cast throws.
                    // Rows with any other Data value are skipped. With several OBJECTSCHEDULE rows
                    // the last one wins, and Breaks is never cleared, so a second call adds the
                    // breaks again.
                    string dataTable = (string)dr["Data"];
                    switch (dataTable) {
                        case "OBJECTSCHEDULE":
                            this.Load(dr);
                            break;
                        case "OBJECTSCHEDULEBREAK":
                            var brk = new ObjectScheduleBreak();
                            brk.Load(dr);
                            this.Breaks.Add(brk);
                            break;
                    }
                }
            }
        }
    }

    public class ObjectScheduleBreak : ModelBase {
        public int OSB_Id { get; set; }
        public int OSB_OSC_Id { get; set; }
        public DateTime OSB_FromDate { get; set; }
        public DateTime OSB_UntilDate { get; set; }

        public ObjectScheduleBreak() {
            // A new break covers a single day: both dates start at today's midnight.
            this.OSB_FromDate = DateTime.Today;
            this.OSB_UntilDate = DateTime.Today;
        }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.OSB_Id = (int)dr["OSB_Id"];
            this.OSB_OSC_Id = (int)dr["OSB_OSC_Id"];
            this.OSB_FromDate = (DateTime)dr["OSB_FromDate"];
            this.OSB_UntilDate = (DateTime)dr["OSB_UntilDate"];
        }
    }
}

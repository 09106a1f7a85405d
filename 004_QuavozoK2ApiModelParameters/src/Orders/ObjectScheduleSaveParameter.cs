using System;
using Quavozo.K2.Model.Orders;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for saving object schedule
    /// </summary>
    public class ObjectScheduleSaveParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// OSC_Id
        /// </summary>
        public int OSC_Id { get; set; }

        /// <summary>
        /// OSC.ValidFromDate
        /// </summary>
        public DateTime OSC_ValidFromDate { get; set; }

        /// <summary>
        /// OSC.ValidUntilDate
        /// </summary>
        public DateTime? OSC_ValidUntilDate { get; set; }

        /// <summary>
        /// OSC.Type
        /// </summary>
        public ObjectSchedule.ObjectScheduleTypes OSC_Type { get; set; }

        /// <summary>
        /// OSC.Interval
        /// </summary>
        public int OSC_Interval { get; set; }

        /// <summary>
        /// OSC.Weekdays
        /// </summary>
        public bool OSC_Weekdays { get; set; }

        /// <summary>
        /// OSC.Holidays
        /// </summary>
        public bool OSC_Holidays { get; set; }

        /// <summary>
        /// OSC.DaysBeforeHolidays
        /// </summary>
        public bool OSC_DaysBeforeHolidays { get; set; }

        /// <summary>
        /// OSC.AutoGenerate
        /// </summary>
        public bool OSC_AutoGenerate { get; set; }

        /// <summary>
        /// OSC.Options
        /// </summary>
        public string OSC_Options { get; set; }


    }
}

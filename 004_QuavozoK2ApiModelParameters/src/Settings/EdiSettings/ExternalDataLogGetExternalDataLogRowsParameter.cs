/*
 * Filter set for log rows: OFF_Id, EDT_Id and CUS_Id, a DateFrom to DateTo range, Import and
 * Export flags, four nullable flags, an OnlyShowLatestExports switch and a searchMode and
 * searchKey string pair.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataLogGetExternalDataLogRowsParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool Import { get; set; }
        public bool Export { get; set; }
        /// <summary>
        /// These four are nullable, so null stays distinct from false; Import and Export above
        /// cannot be null.
        /// </summary>
        public bool? Errors { get; set; }
        public bool? Warnings { get; set; }
        public bool? Handled { get; set; }
        public bool? Retries { get; set; }
        public bool OnlyShowLatestExports { get; set; }
        public string searchMode { get; set; }
        public string searchKey { get; set; }
    }
}

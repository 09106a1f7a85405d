/*
 * Carries the outcome of one step from the Steps list: two flags, an error text and nullable start
 * and end times.
 */
using System;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class DailyTaskResult
    {
        /// <summary>
        /// Explicit values start at 1, so default(Steps), which is 0, names no member.
        /// </summary>
        public enum Steps { BackupK2Database = 1, BackupMDCDatabase = 2, DailyCleanupK2 = 3, DailyCleanupMDC = 4, DatabaseMaintenanceK2 = 5,
            DatabaseMaintenanceMDC = 6, SendDispatchSnapshot = 7, SendDispatchLog = 8, SendInvoiceLog = 9, CleanupExternalOrderLog = 10,
            SystemQuery = 11, SendActiveDevices=12, AutoGenerateScheduledOrders=13, SendEDIData=14 }

        public Steps Step { get; set; }
        public bool Performed { get; set; }
        public bool Result { get; set; }
        public string ErrorMesssage { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}

/*
 * Flat STS record for saving: OFF_Id, STS_Id, an Int32 STS_Color, the strings STS_Name,
 * STS_InternetName and STS_Descr, and a run of booleans. Strings stay null and flags stay false
 * when they are not assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusSaveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 STS_Id { get; set; }
        /// <summary>
        /// This is held as a plain Int32; nothing here limits its range or splits it into parts.
        /// </summary>
        public Int32 STS_Color { get; set; }
        public string STS_Name { get; set; }
        public string STS_InternetName { get; set; }
        public string STS_Descr { get; set; }
        public bool STS_Miss { get; set; }
        public bool STS_Trashed { get; set; }
        public bool STS_SendInvoice { get; set; }
        public bool STS_PropagateAll { get; set; }
        public bool STS_PropagateSingle { get; set; }
        public bool STS_RemoveInDailyCleanup { get; set; }
        public bool STS_NotificationAvailInternet { get; set; }
        public bool STS_AvailableOnTerminalWeb { get; set; }
        public bool STS_AvailableOnSupplierWeb { get; set; }
        public bool STS_AvailableOnSubcontractorWeb { get; set; }
        public bool STS_AvailableOnVehicleWeb { get; set; }
        public bool STS_AvailableOnEmployeeWeb { get; set; }
    }
}

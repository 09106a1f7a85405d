/*
 * Carries OFF_Id, PBA_Id and eight more PBA_-prefixed int members, PBA_SCO_Id through PBA_SLT_Id,
 * plus a PBA_ScheduleDate, a PBA_Name string, a decimal PBA_Value and the PBA_ScheduledTemplate
 * flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PBA_Id { get; set; }
        public int PBA_SCO_Id { get; set; }
        public int PBA_SUP_Id { get; set; }
        public int PBA_EMP_Id { get; set; }
        public int PBA_VHC_Id { get; set; }
        public int PBA_BAT_Id { get; set; }
        public int PBA_REG_Id { get; set; }
        public int PBA_OSC_Id { get; set; }
        public int PBA_SLT_Id { get; set; }
        /// <summary>
        /// The only nullable member here: left unset it is null rather than DateTime.MinValue,
        /// while the int and decimal members fall back to 0.
        /// </summary>
        public DateTime? PBA_ScheduleDate { get; set; }
        public string PBA_Name { get; set; }
        public decimal PBA_Value { get; set; }
        public bool PBA_ScheduledTemplate { get; set; }
    }
}

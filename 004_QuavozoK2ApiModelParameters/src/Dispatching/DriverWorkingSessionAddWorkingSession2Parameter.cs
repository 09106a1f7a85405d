/*
 * Carries OFF_Id and the WSE_ fields as settable properties. Every field except OFF_Id is
 * nullable, so a field left unset reads as null rather than 0. Its members match
 * DriverWorkingSessionAddWorkingSessionParameter one for one and in the same order, so a change to
 * one class leaves the two out of step.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionAddWorkingSession2Parameter
    {
        public int OFF_Id { get; set; }
        public int? WSE_VHC_Id { get; set; }
        public int? WSE_WOT_Id { get; set; }
        public int? WSE_EMP_OFF_Id { get; set; }
        public int? WSE_EMP_Id { get; set; }
        public int? WSE_USR_Id { get; set; }
        public DateTime? WSE_StartTime { get; set; }
        public DateTime? WSE_EndTime { get; set; }
        public DateTime? WSE_Date { get; set; }
        public DateTime? WSE_StartLunch { get; set; }
        public DateTime? WSE_EndLunch { get; set; }
        /// <summary>
        /// WSE_KilometerStop and WSE_KilometerStart are independent nullables, and nothing here
        /// relates their values.
        /// </summary>
        public int? WSE_KilometerStop { get; set; }
        public int? WSE_KilometerStart { get; set; }
        public decimal? WSE_Cost { get; set; }
        public string WSE_Comment { get; set; }
    }
}

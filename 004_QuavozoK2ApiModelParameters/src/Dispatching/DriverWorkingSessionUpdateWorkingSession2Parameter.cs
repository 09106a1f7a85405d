/*
 * Carries OFF_Id and the editable WSE_ fields. Every field but OFF_Id is nullable, WSE_Id
 * included, so each stays null until set. It declares the same members in the same order as
 * DriverWorkingSessionUpdateWorkingSessionParameter. Unlike the Add classes, it has no WSE_EMP_
 * ids, no WSE_USR_Id and no WSE_Date.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionUpdateWorkingSession2Parameter
    {
        public int OFF_Id { get; set; }
        public int? WSE_Id { get; set; }
        public int? WSE_VHC_Id { get; set; }
        public int? WSE_WOT_Id { get; set; }
        public DateTime? WSE_StartTime { get; set; }
        public DateTime? WSE_EndTime { get; set; }
        public DateTime? WSE_StartLunch { get; set; }
        public DateTime? WSE_EndLunch { get; set; }
        public int? WSE_KilometerStart { get; set; }
        public int? WSE_KilometerStop { get; set; }
        public decimal? WSE_Cost { get; set; }
        public string WSE_Comment { get; set; }
    }
}

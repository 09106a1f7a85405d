/*
 * Holds OFF_Id and nullable WSE_ fields, including a nullable WSE_Id, so an unset member reads as
 * null. It declares the same members in the same order as
 * DriverWorkingSessionUpdateWorkingSession2Parameter.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionUpdateWorkingSessionParameter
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

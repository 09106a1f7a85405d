/*
 * Holds OFF_Id and the WSE_ fields, all nullable except OFF_Id, so anything left unset stays null.
 * Its members are the same as DriverWorkingSessionAddWorkingSession2Parameter, including
 * WSE_EMP_OFF_Id, WSE_USR_Id and WSE_Date, which the Update classes do not have.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionAddWorkingSessionParameter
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
        public int? WSE_KilometerStop { get; set; }
        public int? WSE_KilometerStart { get; set; }
        public decimal? WSE_Cost { get; set; }
        public string WSE_Comment { get; set; }
    }
}

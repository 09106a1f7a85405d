/*
 * Carries OFF_Id, WSB_Id, WSB_WSE_Id and WSB_StartBreak; only WSB_EndBreak is nullable, so it
 * alone can be left null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    using System;

    public class WorkingSessionSaveWorkingSessionBreakParameter
    {
        public int OFF_Id { get; set; }
        public int WSB_Id { get; set; }
        public int WSB_WSE_Id { get; set; }
        public DateTime WSB_StartBreak { get; set; }
        public DateTime? WSB_EndBreak { get; set; }
    }
}

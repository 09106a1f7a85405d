/*
 * Carries OFF_Id, TPP_Id and TPP_Active; an unset TPP_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TPP_Id { get; set; }
        public bool TPP_Active { get; set; }
    }
}

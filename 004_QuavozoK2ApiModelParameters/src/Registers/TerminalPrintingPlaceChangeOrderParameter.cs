/*
 * Carries OFF_Id, TPP_Id and an Up flag; Up reads false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TPP_Id { get; set; }
        public bool Up { get; set; }
    }
}

/*
 * Carries OFF_Id, TME_Id and an Up flag; Up reads false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalMessageChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TME_Id { get; set; }
        public bool Up { get; set; }
    }
}

/*
 * Carries OFF_Id, TME_Id and TME_Active; an unset TME_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalMessageSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TME_Id { get; set; }
        public bool TME_Active { get; set; }
    }
}

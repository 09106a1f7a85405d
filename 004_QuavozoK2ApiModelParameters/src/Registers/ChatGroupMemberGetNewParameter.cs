/*
 * Carries only an OFF_Id, which defaults to 0 if left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

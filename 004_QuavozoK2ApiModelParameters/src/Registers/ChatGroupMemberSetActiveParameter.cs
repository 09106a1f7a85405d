/*
 * Carries OFF_Id, CGM_Id and a CGM_Active flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CGM_Id { get; set; }
        public bool CGM_Active { get; set; }
    }
}

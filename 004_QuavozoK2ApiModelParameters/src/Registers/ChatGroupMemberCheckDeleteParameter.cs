/*
 * Carries the OFF_Id and CGM_Id pair; both are 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CGM_Id { get; set; }
    }
}

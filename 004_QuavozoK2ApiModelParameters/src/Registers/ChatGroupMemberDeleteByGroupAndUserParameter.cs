/*
 * Carries a CHG_Id and USR_Id under an OFF_Id instead of the CGM_Id that the other member requests
 * use.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberDeleteByGroupAndUserParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
        public int USR_Id { get; set; }
    }
}

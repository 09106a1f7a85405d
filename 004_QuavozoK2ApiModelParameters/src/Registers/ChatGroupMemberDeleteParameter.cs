/*
 * Carries an OFF_Id and CGM_Id, the same pair as the member check-delete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CGM_Id { get; set; }
    }
}

/*
 * Carries an OFF_Id and CGM_Id pair; both read 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CGM_Id { get; set; }
    }
}

/*
 * Carries an OFF_Id and CGM_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CGM_Id { get; set; }
    }
}

/*
 * Carries OFF_Id, CHG_Id and a CHG_Active flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
        public bool CHG_Active { get; set; }
    }
}

/*
 * Carries OFF_Id, BAN_Id and a BAN_Active flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int BAN_Id { get; set; }
        public bool BAN_Active { get; set; }
    }
}

/*
 * Carries the OFF_Id and BAN_Id pair as settable properties; both are 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int BAN_Id { get; set; }
    }
}

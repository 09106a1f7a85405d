/*
 * Carries an OFF_Id and BAN_Id; unset integers stay 0 after construction.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int BAN_Id { get; set; }
    }
}

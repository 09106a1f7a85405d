/*
 * Carries an OFF_Id and BAN_Id pair as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int BAN_Id { get; set; }
    }
}

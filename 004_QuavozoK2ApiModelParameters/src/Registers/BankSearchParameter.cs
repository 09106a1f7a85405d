/*
 * Carries an OFF_Id and an activeOnly flag; leaving the flag unset gives false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}

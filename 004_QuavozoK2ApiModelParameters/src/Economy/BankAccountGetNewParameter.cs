/*
 * Wraps only an OFF_Id, which reads 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BankAccountGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Carries only an OFF_Id, which reads 0 when a caller leaves it unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

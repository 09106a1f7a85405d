/*
 * Wraps just an OFF_Id, which reads 0 on a fresh instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

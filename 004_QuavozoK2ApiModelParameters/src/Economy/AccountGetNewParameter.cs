/*
 * Wraps only an OFF_Id; a fresh instance holds 0 there.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Wraps a lone OFF_Id, which is zero on a fresh instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountsReceivableGroupGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}

/*
 * Holds OFF_Id and a falling flag, which is false unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountsReceivableGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}

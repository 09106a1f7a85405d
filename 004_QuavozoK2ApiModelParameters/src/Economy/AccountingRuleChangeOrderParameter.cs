/*
 * Groups OFF_Id, ACR_Id and Up; a fresh instance reads 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingRuleChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ACR_Id { get; set; }
        public bool Up { get; set; }
    }
}

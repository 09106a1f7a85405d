/*
 * Carries OFF_Id and ACR_Id as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleDeleteParameter {
		public int OFF_Id { get; set; }
        public int ACR_Id { get; set; }
	}
}

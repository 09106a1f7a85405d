/*
 * Holds OFF_Id, ACR_Id and ACR_Active, all public and settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleSetActiveParameter {
		public int OFF_Id { get; set; }
        public int ACR_Id { get; set; }
		public bool ACR_Active { get; set; }
	}
}

/*
 * Holds OFF_Id and ACR_Id, each zero on a new instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleGetSingleParameter {
		public int OFF_Id { get; set; }
        public int ACR_Id { get; set; }
	}
}

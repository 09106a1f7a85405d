/*
 * Pairs OFF_Id with ACR_Id, both plain ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int ACR_Id { get; set; }
	}
}

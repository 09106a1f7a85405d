/*
 * Wraps a lone OFF_Id int that is 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleGetNewParameter {
		public int OFF_Id { get; set; }
	}
}

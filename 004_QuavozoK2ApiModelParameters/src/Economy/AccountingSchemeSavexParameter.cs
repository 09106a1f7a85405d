/*
 * Pairs an AccountingRule (not an AccountingScheme) in model with a nullable flag that is false by
 * default.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeSavexParameter {
		public AccountingRule model { get; set; }
		public bool nullable { get; set; }
	}
}

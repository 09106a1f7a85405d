/*
 * Wraps one AccountingRule in mod, which is null until the caller sets it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingRuleSaveParameter {
		public AccountingRule mod { get; set; }
	}
}

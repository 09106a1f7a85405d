/*
 * Wraps one AccountsReceivableGroup in mod, which starts null.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupSaveParameter {
		public AccountsReceivableGroup mod { get; set; }
	}
}

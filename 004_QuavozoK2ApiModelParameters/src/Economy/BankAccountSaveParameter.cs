/*
 * Wraps one BankAccount in mod, which is null until the caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountSaveParameter {
		public BankAccount mod { get; set; }
	}
}

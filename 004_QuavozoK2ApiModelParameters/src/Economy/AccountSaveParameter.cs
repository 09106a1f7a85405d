/*
 * Wraps one Account in mod, which is null until the caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountSaveParameter {
		public Account mod { get; set; }
	}
}

/*
 * Wraps one AccountingScheme in model, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeSaveParameter {
		public AccountingScheme model { get; set; }
	}
}

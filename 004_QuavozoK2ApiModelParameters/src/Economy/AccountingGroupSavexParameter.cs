/*
 * Pairs a PriceAccountingGroup in pag with a notNullable flag, which is false by default.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingGroupSavexParameter {
		public PriceAccountingGroup pag { get; set; }
		public bool notNullable { get; set; }
	}
}

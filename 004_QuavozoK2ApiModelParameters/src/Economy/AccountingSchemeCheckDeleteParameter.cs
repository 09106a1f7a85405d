/*
 * Pairs OFF_Id with an itemId, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeCheckDeleteParameter {
		public int OFF_Id { get; set; }
		public int itemId { get; set; }
	}
}

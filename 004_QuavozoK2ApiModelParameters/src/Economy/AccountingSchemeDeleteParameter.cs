/*
 * Carries OFF_Id and itemId as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeDeleteParameter {
		public int OFF_Id { get; set; }
		public int itemId { get; set; }
	}
}

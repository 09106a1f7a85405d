/*
 * Carries OFF_Id, itemId and an active flag, all freely settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeSetActiveParameter {
		public int OFF_Id { get; set; }
		public int itemId { get; set; }
		public bool active { get; set; }
	}
}

/*
 * Carries OFF_Id, an itemId and an up flag; the id here is itemId, not a prefixed name like the
 * other types use.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeChangeOrderParameter {
		public int OFF_Id { get; set; }
		public int itemId { get; set; }
		public bool up { get; set; }
	}
}

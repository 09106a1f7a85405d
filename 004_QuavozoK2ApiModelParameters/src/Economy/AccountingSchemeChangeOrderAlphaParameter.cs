/*
 * Holds OFF_Id and a falling flag that starts out false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeChangeOrderAlphaParameter {
		public int OFF_Id { get; set; }
		public bool falling { get; set; }
	}
}

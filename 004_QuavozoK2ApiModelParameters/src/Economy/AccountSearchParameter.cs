/*
 * Carries OFF_Id and an activeOnly flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountSearchParameter {
		public int OFF_Id { get; set; }
		public bool activeOnly { get; set; }
	}
}

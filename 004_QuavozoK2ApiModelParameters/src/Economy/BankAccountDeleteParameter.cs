/*
 * Carries OFF_Id and BAA_Id as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountDeleteParameter {
		public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
	}
}

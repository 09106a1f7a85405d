/*
 * Carries OFF_Id and ARG_Id as settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupDeleteParameter {
		public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
	}
}

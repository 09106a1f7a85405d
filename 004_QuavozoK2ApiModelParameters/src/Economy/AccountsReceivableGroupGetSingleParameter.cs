/*
 * Holds OFF_Id and ARG_Id, each 0 until the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupGetSingleParameter {
		public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
	}
}

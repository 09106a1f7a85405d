/*
 * Holds OFF_Id, ARG_Id and ARG_Active, all public and settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupSetActiveParameter {
		public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
		public bool ARG_Active { get; set; }
	}
}

/*
 * Holds OFF_Id and ARG_Id as two ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupSetDefaultParameter {
		public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
	}
}

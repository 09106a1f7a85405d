/*
 * Pairs OFF_Id with ARG_Id, both plain ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountsReceivableGroupCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
	}
}

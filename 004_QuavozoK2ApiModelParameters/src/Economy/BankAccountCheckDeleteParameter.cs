/*
 * Pairs OFF_Id with BAA_Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
	}
}

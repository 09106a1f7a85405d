/*
 * Pairs OFF_Id with ACC_Id; both are plain ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
	}
}

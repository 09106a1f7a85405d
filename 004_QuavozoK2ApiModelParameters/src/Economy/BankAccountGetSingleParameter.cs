/*
 * Holds OFF_Id and BAA_Id, each zero on a new instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountGetSingleParameter {
		public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
	}
}

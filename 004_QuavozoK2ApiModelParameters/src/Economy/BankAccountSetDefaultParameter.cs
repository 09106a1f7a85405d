/*
 * Holds OFF_Id and BAA_Id, two ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountSetDefaultParameter {
		public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
	}
}

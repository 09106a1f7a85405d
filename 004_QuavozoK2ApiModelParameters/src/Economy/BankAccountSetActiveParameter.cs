/*
 * Holds OFF_Id, BAA_Id and the BAA_Active flag, all settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BankAccountSetActiveParameter {
		public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
		public bool BAA_Active { get; set; }
	}
}

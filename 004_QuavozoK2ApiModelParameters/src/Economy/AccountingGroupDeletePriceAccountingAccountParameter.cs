/*
 * Holds OFF_Id and PAA_Id, both ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingGroupDeletePriceAccountingAccountParameter {
		public int OFF_Id { get; set; }
		public int PAA_Id { get; set; }
	}
}

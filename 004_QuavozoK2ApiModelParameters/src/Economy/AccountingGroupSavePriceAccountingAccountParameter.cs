/*
 * Carries OFF_Id, PAA_Id, PAA_PAG_Id and PAA_TAX_Id as plain ints; only PAA_ACC_Id is nullable,
 * and it starts null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingGroupSavePriceAccountingAccountParameter {
		public int OFF_Id { get; set; }
		public int PAA_Id { get; set; }
		public int PAA_PAG_Id { get; set; }
		public int PAA_TAX_Id { get; set; }
		public int? PAA_ACC_Id { get; set; }
	}
}

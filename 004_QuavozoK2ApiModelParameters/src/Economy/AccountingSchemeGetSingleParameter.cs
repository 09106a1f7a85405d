/*
 * Holds OFF_Id and a plain Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeGetSingleParameter {
		public int OFF_Id { get; set; }
		public int Id { get; set; }
	}
}

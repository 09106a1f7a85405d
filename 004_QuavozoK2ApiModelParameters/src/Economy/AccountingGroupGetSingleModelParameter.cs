/*
 * Holds OFF_Id and PAG_Id, each 0 when not assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingGroupGetSingleModelParameter {
		public int OFF_Id { get; set; }
		public int PAG_Id { get; set; }
	}
}

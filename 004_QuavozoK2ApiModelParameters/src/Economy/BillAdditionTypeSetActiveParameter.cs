/*
 * Holds OFF_Id, BAT_Id and the BAT_Active flag, all settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeSetActiveParameter {
		public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
		public bool BAT_Active { get; set; }
	}
}

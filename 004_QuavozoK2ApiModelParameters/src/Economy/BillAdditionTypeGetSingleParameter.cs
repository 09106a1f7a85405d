/*
 * Holds OFF_Id and BAT_Id, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeGetSingleParameter {
		public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
	}
}

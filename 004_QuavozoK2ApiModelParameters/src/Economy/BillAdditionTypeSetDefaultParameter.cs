/*
 * Holds OFF_Id and BAT_Id, two ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeSetDefaultParameter {
		public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
	}
}

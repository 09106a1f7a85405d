/*
 * Carries OFF_Id and BAT_Id as settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeDeleteParameter {
		public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
	}
}

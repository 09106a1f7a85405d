/*
 * Pairs OFF_Id with BAT_Id, both plain ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int BAT_Id { get; set; }
	}
}

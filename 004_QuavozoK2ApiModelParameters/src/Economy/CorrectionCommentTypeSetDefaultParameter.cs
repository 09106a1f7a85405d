/*
 * Holds OFF_Id and CCT_Id, two ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class CorrectionCommentTypeSetDefaultParameter {
		public int OFF_Id { get; set; }
        public int CCT_Id { get; set; }
	}
}

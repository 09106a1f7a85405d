/*
 * Pairs OFF_Id with CCT_Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class CorrectionCommentTypeCheckDeleteParameter {
		public int OFF_Id { get; set; }
        public int CCT_Id { get; set; }
	}
}

/*
 * Carries OFF_Id and CCT_Id as two settable ints, with no checks on either.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class CorrectionCommentTypeDeleteParameter {
		public int OFF_Id { get; set; }
        public int CCT_Id { get; set; }
	}
}

/*
 * Holds OFF_Id, CCT_Id and CCT_Active, all public and settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class CorrectionCommentTypeSetActiveParameter {
		public int OFF_Id { get; set; }
        public int CCT_Id { get; set; }
		public bool CCT_Active { get; set; }
	}
}

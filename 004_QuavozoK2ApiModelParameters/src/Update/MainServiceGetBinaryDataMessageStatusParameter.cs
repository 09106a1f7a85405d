/*
 * Carries OFF_Id and BDM_Id, two integers with no validation or logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetBinaryDataMessageStatusParameter{
		public int OFF_Id {get; set;}
		public int BDM_Id {get; set;}
	}
}

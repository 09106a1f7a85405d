/*
 * Pairs OFF_Id with the SYS_UpdateInProgress flag, which defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceSetUpdateInProgressParameter{
		public int OFF_Id {get; set;}
		public bool SYS_UpdateInProgress {get; set;}
	}
}

/*
 * Carries a single OFF_Id integer and nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceSetUpdateServerKeepAliveHandledParameter{
		public int OFF_Id {get; set;}
	}
}

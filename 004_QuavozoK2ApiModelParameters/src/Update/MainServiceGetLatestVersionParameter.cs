/*
 * Pairs OFF_Id with BDP_Id, each an int that any caller can set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetLatestVersionParameter{
		public int OFF_Id {get; set;}
		public int BDP_Id {get; set;}
	}
}

/*
 * Its only member is OFF_Id, an integer that defaults to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceEnsureShellCommandsAreTurnedOnParameter{
		public int OFF_Id {get; set;}
	}
}

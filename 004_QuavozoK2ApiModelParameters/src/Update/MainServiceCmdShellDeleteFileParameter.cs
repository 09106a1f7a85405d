/*
 * Carries OFF_Id and a fullpath string; the path is stored as given, unchecked.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceCmdShellDeleteFileParameter{
		public int OFF_Id {get; set;}
		public string fullpath {get; set;}
	}
}

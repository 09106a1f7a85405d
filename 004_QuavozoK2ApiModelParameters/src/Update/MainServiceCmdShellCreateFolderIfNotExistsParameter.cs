/*
 * Carries OFF_Id with a folderpath string, which stays null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceCmdShellCreateFolderIfNotExistsParameter{
		public int OFF_Id {get; set;}
		public string folderpath {get; set;}
	}
}

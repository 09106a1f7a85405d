/*
 * Holds OFF_Id plus a folderpath string, both plain settable properties without validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceCmdShellListFilesParameter{
		public int OFF_Id {get; set;}
		public string folderpath {get; set;}
	}
}

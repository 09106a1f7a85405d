/*
 * Bundles three integer ids, OFF_Id, BDF_Id and BDV_Id, with a Folder string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceConnectFileToVersionParameter{
		public int OFF_Id {get; set;}
		public int BDF_Id {get; set;}
		public int BDV_Id {get; set;}
		public string Folder {get; set;}
	}
}

/*
 * Pairs OFF_Id with BDV_Id, both plain integers defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetFileListParameter{
		public int OFF_Id {get; set;}
		public int BDV_Id {get; set;}
	}
}

/*
 * Pairs OFF_Id with BMT_Id, whose type comes from Quavozo.K2.Model.Tables rather than int.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetProgramInstallationsParameter{
		public int OFF_Id {get; set;}
		public BMT_BinaryDataMessageType BMT_Id {get; set;}
	}
}

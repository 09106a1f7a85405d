/*
 * Holds OFF_Id, a BDP_Id typed as BDP_BinaryDataProgram, and the BDV_Version string.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceGetVersionParameter{
		public int OFF_Id {get; set;}
		public BDP_BinaryDataProgram BDP_Id {get; set;}
		public string BDV_Version {get; set;}
	}
}

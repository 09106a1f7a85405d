/*
 * Holds integer ids plus BDM_BMT_Id, whose type BMT_BinaryDataMessageType comes from
 * Quavozo.K2.Model.Tables.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceCreateBinaryDataMessageParameter{
		public int OFF_Id {get; set;}
		public int BDM_BPI_Id {get; set;}
		/// <summary>
		/// Nullable, so leaving it unset yields null rather than zero.
		/// </summary>
		public int? BDM_BPI_Id_Target {get; set;}
		public BMT_BinaryDataMessageType BDM_BMT_Id {get; set;}
	}
}

/*
 * Translates between address records and unit address identifiers through stored procedures, and
 * every call is scoped by OFF_Id and MOT_Id. A link is created from an ADR_Id, its external id and
 * a unit address id. It can then be looked up in either direction or checked by external id, and
 * it is removed by ADR_Id.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Registers;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Mobile
{
	public class AddressTranslation : DatabaseAccess
	{
		public DataSet GetUnitAddressByAddressId(int OFF_Id, int MOT_Id, int ADR_Id)
		{
			return ExecuteDataSet("k2_adr_translate_to_unit_address",
				"OFF_Id", OFF_Id,
				"MAT_MOT_Id", MOT_Id,
				"MAT_ADR_Id", ADR_Id);
		}

		/// <summary>
		/// Both the ADR_Id and its external id are sent with the unit address id, and the
		/// procedure's scalar result passes through Util.CheckForNullInteger before it is returned.
		/// </summary>
		public int ConnectUnitAddressToAddressId(int OFF_Id, int MOT_Id, int ADR_Id, string ADR_ExternalId, string MAT_UnitAddressId)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_adr_translate_add",
				"OFF_Id", OFF_Id,
				"MAT_MOT_Id", MOT_Id,
				"MAT_ADR_Id", ADR_Id,
				"MAT_ADR_ExternalId", ADR_ExternalId,
				"MAT_UnitAddressId", MAT_UnitAddressId));
		}

		public DataSet GetAssignedToAddress(int OFF_Id, int MOT_Id, string ADR_ExternalId)
		{
			return ExecuteDataSet("k2_adr_translate_is_unit_address_assigned",
				"OFF_Id", OFF_Id,
				"MAT_MOT_Id", MOT_Id,
				"MAT_ADR_ExternalId", ADR_ExternalId);
		}

		public DataSet DisconnectUnitAddressFromAddressId(int OFF_Id, int MOT_Id, int ADR_Id)
		{
			return ExecuteDataSet("k2_adr_translate_remove",
				"OFF_Id", OFF_Id,
				"MAT_MOT_Id", MOT_Id,
				"MAT_ADR_Id", ADR_Id);
		}

		public DataSet GetAddressByUnitAddressId(int OFF_Id, int MOT_Id, string MAT_UnitAddressId)
		{
			return ExecuteDataSet("k2_adr_translate_to_address",
				"OFF_Id", OFF_Id,
				"MAT_MOT_Id", MOT_Id,
				"MAT_UnitAddressId", MAT_UnitAddressId);
		}
	}
}

/*
 * Links a vehicle to a delivery option by id. Load casts OFF_Id directly, which throws on DBNull,
 * and reads the ids through Util helpers.
 */
using System.Data;
using Quavozo.Utility;
 
namespace Quavozo.K2.Model
{
	public class VehicleDeliveryOption: ModelBase
	{
		public int VDO_Id { get; set; }
		public int VDO_DEO_Id { get; set; }
		public int VDO_VHC_Id { get; set; }

		public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			VDO_Id = Util.CheckForNullInteger(dr["VDO_Id"]);
			VDO_DEO_Id = Util.CheckForNullInteger(dr["VDO_DEO_Id"]);
			VDO_VHC_Id = Util.CheckForNullInteger(dr["VDO_VHC_Id"]);
		}

		public VehicleDeliveryOption()
		{
		}
	}
}

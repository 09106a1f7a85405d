/*
 * Maps one capacity row linking a vehicle to a category with a decimal quantity. Load casts OFF_Id
 * directly, which throws on DBNull, and routes every other column through Util helpers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class VehicleCapacity: ModelBase
	{
		public int VCA_Id { get; set; }
		public int VCA_CAT_Id { get; set; }
		public int VCA_VHC_Id { get; set; }
		public decimal VCA_Quantity { get; set; }

		public void Load(DataRow dr)
		{
			OFF_Id = (int) dr["OFF_Id"];
			VCA_Id = Util.CheckForNullInteger(dr["VCA_Id"]);
			VCA_CAT_Id = Util.CheckForNullInteger(dr["VCA_CAT_Id"]);
			VCA_VHC_Id = Util.CheckForNullInteger(dr["VCA_VHC_Id"]);
			VCA_Quantity = Util.CheckForNullDecimal(dr["VCA_Quantity"]);
		}

		public VehicleCapacity()
		{
		}
	}
}

/*
 * Maps one default capacity of a vehicle type for a category. Load reads the plain CAT_Id and
 * VHT_Id columns rather than VTC_-prefixed ones, and only the quantity may be null.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class VehicleTypeCapacity: ModelBase
	{
		public int VTC_CAT_Id { get; set; }
		public int VTC_VHT_Id { get; set; }
		public decimal? VTC_Quantity { get; set; }

		public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			VTC_CAT_Id = (int)dr["CAT_Id"];
			VTC_VHT_Id = (int)dr["VHT_Id"];
			VTC_Quantity = Util.CheckForNullableDecimal(dr["VTC_Quantity"]);
		}

		public VehicleTypeCapacity()
		{
		}
	}
}

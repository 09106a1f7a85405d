/*
 * Holds one cost entry for a vehicle, optionally tied to a cost schedule through VCO_VCS_Id, and
 * loads it from a DataRow.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class VehicleCost: ModelBase
	{
		public int VCO_Id { get; set; }
		public int VCO_VHC_Id { get; set; }
		public int? VCO_VCS_Id { get; set; }
		public int VCO_USR_Id { get; set; }
		public string VCO_Name { get; set; }
		public DateTime VCO_Date { get; set; }
		public decimal VCO_Cost { get; set; }

		public VehicleCost()
		{
			// A new entry is dated to the local current day at midnight instead of
			// DateTime.MinValue.
			VCO_Date = DateTime.Today;
			VCO_Name = "";
		}

		public void Load(DataRow dr)
		{
			// Only OFF_Id is cast directly and throws on DBNull; the rest pass through Util
			// helpers.
			OFF_Id = (int)dr["OFF_Id"];
			VCO_Id = Util.CheckForNullInteger(dr["VCO_Id"]);
			VCO_VHC_Id = Util.CheckForNullInteger(dr["VCO_VHC_Id"]);
			VCO_VCS_Id = Util.CheckForNullInteger(dr["VCO_VCS_Id"]);
			VCO_USR_Id = Util.CheckForNullInteger(dr["VCO_USR_Id"]);
			VCO_Name = Util.CheckForNullString(dr["VCO_Name"]);
			VCO_Date = Util.CheckForNullDate(dr["VCO_Date"]);
			VCO_Cost = Util.CheckForNullDecimal(dr["VCO_Cost"]);
		}
	}
}

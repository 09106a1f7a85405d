/*
 * Describes a cost for a vehicle over a start and stop date, either of which may be null, and
 * fills it from a DataRow in Load.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class VehicleCostSchedule: ModelBase
	{
		public int VCS_Id { get; set; }
		public int VCS_COT_Id { get; set; }
		public int VCS_USR_Id { get; set; }
		public int VCS_VHC_Id { get; set; }
		public string VCS_Name { get; set; }
		public DateTime? VCS_StartDate { get; set; }
		public DateTime? VCS_StopDate { get; set; }
		public decimal VCS_Cost { get; set; }

		public VehicleCostSchedule()
		{
			VCS_COT_Id = 0;
			VCS_Name = "";
		}

		public void Load(DataRow dr)
		{
			// Unlike the sibling models, OFF_Id here goes through a helper instead of a direct
			// (int) cast, so DBNull handling for it is the helper's.
			OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
			VCS_Id = Util.CheckForNullInteger(dr["VCS_Id"]);
			VCS_COT_Id = Util.CheckForNullInteger(dr["VCS_COT_Id"]);
			VCS_USR_Id = Util.CheckForNullInteger(dr["VCS_USR_Id"]);
			VCS_VHC_Id = Util.CheckForNullInteger(dr["VCS_VHC_Id"]);
			VCS_Name = Util.CheckForNullString(dr["VCS_Name"]);
			// Both date bounds are nullable and loaded through the nullable helper, while VCS_Cost
			// is a plain decimal.
			VCS_StartDate = Util.CheckForNullableDate(dr["VCS_StartDate"]);
			VCS_StopDate = Util.CheckForNullableDate(dr["VCS_StopDate"]);
			VCS_Cost = Util.CheckForNullDecimal(dr["VCS_Cost"]);
		}
	}
}

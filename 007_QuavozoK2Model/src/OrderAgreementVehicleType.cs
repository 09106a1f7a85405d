/*
 * Links a PVT vehicle type to an order agreement, with an optional code and default flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class OrderAgreementVehicleType : ModelBase
	{
		public int OAV_Id { get; set; }

		public int OAV_OAG_Id { get; set; }

		public int OAV_PVT_Id { get; set; }

		public string OAV_Code { get; set; }

		public bool OAV_Default { get; set; }
		
		public OrderAgreementVehicleType()
		{
			OAV_Code = "";
		}

		public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			OAV_Id = Util.CheckForNullInteger(dr["OAV_Id"]);
			OAV_OAG_Id = (int)dr["OAV_OAG_Id"];
			OAV_PVT_Id = (int)dr["OAV_PVT_Id"];

			// The id is read through CheckForNullInteger and compared with 0. When it is 0, the
			// code stays empty and the default stays false.
			if (OAV_Id != 0)
			{
                OAV_Code = Util.CheckForNullString(dr["OAV_Code"]);
                OAV_Default = Util.CheckForNullBool(dr["OAV_Default"]);
			}
		}
    }
}

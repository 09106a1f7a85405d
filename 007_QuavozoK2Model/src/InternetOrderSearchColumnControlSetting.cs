/*
 * Reads a search column control setting from one DataRow by unboxing its five int columns,
 * including the inherited OFF_Id, so none of them may be DBNull.
 */
using System.Data;
namespace Quavozo.K2.Model
{
	public class InternetOrderSearchColumnControlSetting : ModelBase
	{
		public int ISS_Id { get; set; }
        public int ISS_ISC_Id { get; set; }
        public int ISS_IOS_Id { get; set; }
        public int ISS_Order { get; set; }

		public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			ISS_Id = (int)dr["ISS_Id"];
			ISS_ISC_Id = (int)dr["ISS_ISC_Id"];
			ISS_IOS_Id = (int)dr["ISS_IOS_Id"];
			ISS_Order = (int)dr["ISS_Order"];
		}
	}
}

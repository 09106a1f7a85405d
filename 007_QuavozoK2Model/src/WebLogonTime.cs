/*
 * Holds one weekday time window of a web logon time group. Load reads the search columns and then
 * the group, weekday and both times, all by direct cast, so any DBNull column throws
 * InvalidCastException.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
	public class WebLogonTime: ModelBase
	{
		public int WLT_Id { get; set; }
		public int WLT_WLG_Id { get; set; }
		public int WLT_WDY_Id { get; set; }
		public DateTime WLT_TimeFrom { get; set; }
		public DateTime WLT_TimeTo { get; set; }

		public WebLogonTime()
		{
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			WLT_Id = (int)dr["WLT_Id"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			WLT_WLG_Id = (int)dr["WLT_WLG_Id"];
			WLT_WDY_Id = (int)dr["WLT_WDY_Id"];
			WLT_TimeFrom = (DateTime)dr["WLT_TimeFrom"];
			WLT_TimeTo = (DateTime)dr["WLT_TimeTo"];
		}
	}
}

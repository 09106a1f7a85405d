/*
 * Names a group of web logon time windows and loads its header from a DataRow.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
	public class WebLogonTimeGroup: ModelBase
	{
		public int WLG_Id { get; set; }
		public string WLG_Name { get; set; }
		public bool WLG_Active { get; set; }
		public List<WebLogonTime> Times { get; set; }

		public WebLogonTimeGroup()
		{
			Times = new List<WebLogonTime>();
			WLG_Name = string.Empty;
			// Both the inherited IsActive flag and WLG_Active start true, but loading sets only
			// WLG_Active.
			IsActive = true;
			WLG_Active = true;
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			WLG_Id = (int)dr["WLG_Id"];
			WLG_Name = (string)dr["WLG_Name"];
			WLG_Active = (bool)dr["WLG_Active"];
		}

		public void Load(DataRow dr)
		{
			// A full Load reads nothing beyond the search columns and leaves Times untouched, so
			// on a new group it stays an empty list.
			LoadAsSearchResult(dr);
		}
	}
}

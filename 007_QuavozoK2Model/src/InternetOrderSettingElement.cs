/*
 * Holds one element entry of an internet order setting. Load runs LoadAsSearchResult for the four
 * ids, then reads the name and two flags.
 */
using System;
using System.Data;
namespace Quavozo.K2.Model
{
	public class InternetOrderSettingElement : ModelBase
	{
		public int IOA_Id { get; set; }
		public int IOE_Id { get; set; }
		public int IOS_Id { get; set; }
		public string name { get; set; }
		public bool mandatory { get; set; }
		public bool visible { get; set; }
        public int SortOrder { get; set; }

		public InternetOrderSettingElement()
		{
			name = string.Empty;
			visible = true;
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			IOA_Id = (int)dr["IOA_Id"];
			IOE_Id = (int)dr["IOE_Id"];
			IOS_Id = (int)dr["IOS_Id"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);

			name = dr["IOE_Name"].ToString();
			// Convert.ToBoolean accepts bool, numeric or string cells. visible replaces the
			// constructor's true, while SortOrder is never loaded.
			mandatory = Convert.ToBoolean(dr["IOE_Mandatory"]);
			visible = Convert.ToBoolean(dr["IOE_Visible"]);
		}
	}
}

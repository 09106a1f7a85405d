/*
 * Holds one column entry of an internet order setting. LoadAsSearchResult reads the id columns,
 * and Load adds the order, name, control name and format from the ISC_ columns.
 */
using System.Data;
namespace Quavozo.K2.Model
{
	public class InternetOrderSettingColumn : ModelBase
	{
		public int ISS_Id { get; set; }
		public int ISC_Id { get; set; }
		public int IOS_Id { get; set; }
		public int order { get; set; }
		public bool visible { get; set; }
		public string name { get; set; }
		public string controlName { get; set; }
		public string format { get; set; }
        public int SortOrder { get; set; }

		/// <summary>
		/// visible and SortOrder are never read from a row, so visible stays true; format stays
		/// null until Load runs.
		/// </summary>
		public InternetOrderSettingColumn()
		{
			name = string.Empty;
			controlName = string.Empty;
			visible = true;
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			ISS_Id = (int)dr["ISS_Id"];
			ISC_Id = (int)dr["ISC_Id"];
			IOS_Id = (int)dr["IOS_Id"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);

			order = (int)dr["ISC_Order"];
			name = dr["ISC_Name"].ToString();
			controlName = dr["ISC_ControlName"].ToString();
			format = dr["ISC_Format"].ToString();
		}
	}
}

/*
 * Holds a web style sheet with two colour values and two stylesheet text bodies. It loads in two
 * steps: LoadAsSearchResult reads the listing columns, and Load adds the colours, bodies and
 * include flag.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
	public class WebStyleSheet: ModelBase
	{
		public int WSS_Id { get; set; }
		public string WSS_Name { get; set; }
		public int WSS_PrimaryColor { get; set; }
		public int WSS_SecondaryColor { get; set; }
		public string WSS_Data { get; set; }
		public string WSS_Data_New { get; set; }
		public bool WSS_DontIncludeOriginal { get; set; }
		public bool WSS_Active { get; set; }
		/// <summary>
		/// Neither loader reads SortOrder, so it keeps zero unless a caller sets it.
		/// </summary>
		public int SortOrder { get; set; }

		public WebStyleSheet()
		{
			WSS_Name = string.Empty;
			WSS_PrimaryColor = 0;
			WSS_SecondaryColor = 0;
			WSS_Data = string.Empty;
			WSS_Data_New = string.Empty;
			WSS_DontIncludeOriginal = false;
			WSS_Active = true;
		}
		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			WSS_Id = (int)dr["WSS_Id"];
			// The WSS_Default column goes to the inherited IsDefault flag, and Convert.ToBoolean
			// throws on DBNull.
			IsDefault = Convert.ToBoolean(dr["WSS_Default"]);
			WSS_Name = dr["WSS_Name"].ToString();
			WSS_Active = (bool)dr["WSS_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			WSS_PrimaryColor = (int)dr["WSS_PrimaryColor"];
			WSS_SecondaryColor = (int)dr["WSS_SecondaryColor"];
			// ToString gives an empty string for a DBNull body, while the colour casts above throw
			// on DBNull.
			WSS_Data = dr["WSS_Data"].ToString();
			WSS_Data_New = dr["WSS_Data_New"].ToString();
			WSS_DontIncludeOriginal = Convert.ToBoolean(dr["WSS_DontIncludeOriginal"]);
		}
	}
}

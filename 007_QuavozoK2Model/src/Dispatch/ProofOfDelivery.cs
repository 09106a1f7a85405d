using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for Proof Of Delivery. Table: ProofOfDeliveries
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class ProofOfDelivery : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	POD_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int POD_Id { get; set; }
		/// <summary>
		/// The primary POT key is required; the sub key may be null.
		/// </summary>
		public int POD_POT_Id { get; set; }
		public int? POD_POT_Id_Sub { get; set; }
		public int POD_DEL_Id { get; set; }
		/// <summary>
		/// A null shipment key lets a proof belong to the whole delivery rather than to one
		/// shipment.
		/// </summary>
		public int? POD_SHI_Id { get; set; }
		public int? POD_PackageCount { get; set; }
		/// <summary>
		/// Not given a default in the constructor, unlike the other text fields, so it is null
		/// until Load.
		/// </summary>
		public string POD_Signature { get; set; }
		public string POD_Name { get; set; }
		public string POD_Descr { get; set; }
		public string POD_Comment { get; set; }
		/// <summary>
		/// The date is required; the time is held apart and may be null.
		/// </summary>
		public DateTime POD_Date { get; set; }
		public DateTime? POD_Time { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public ProofOfDelivery()
		{
			// Empty defaults apply only until Load, which casts each column directly.
			POD_Name = string.Empty;
			POD_Descr = string.Empty;
			POD_Comment = string.Empty;
		}

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Loads this class as search result from the DataRow.<br />
		/// 	Must not be called before the table is loaded.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// --------------------------------------------------------------
		public void LoadAsSearchResult(DataRow dr)
		{
			// A search result carries only the office key.
			OFF_Id = (int)dr["OFF_Id"];
		}

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Loads this class fully from the DataRow.<br />
		/// 	Must not be called before the table is loaded.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// --------------------------------------------------------------
		public void Load(DataRow dr)
		{
			// All required columns are cast directly; the nullable ones go through the nullable
			// helpers.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			POD_Id = (int)dr["POD_Id"];
			POD_POT_Id = (int)dr["POD_POT_Id"];
			POD_POT_Id_Sub = Util.CheckForNullableInteger(dr["POD_POT_Id_Sub"]);
			POD_DEL_Id = (int)dr["POD_DEL_Id"];
			POD_SHI_Id = Util.CheckForNullableInteger(dr["POD_SHI_Id"]);
			POD_Date = (DateTime)dr["POD_Date"];
			POD_Time = Util.CheckForNullableDate(dr["POD_Time"]);
			POD_PackageCount = Util.CheckForNullableInteger(dr["POD_PackageCount"]);
			POD_Name = (string)dr["POD_Name"];
			POD_Descr = (string)dr["POD_Descr"];
			POD_Comment = (string)dr["POD_Comment"];
			// A DBNull signature throws here even though the property has no empty default.
			POD_Signature = (string)dr["POD_Signature"];
		}
	}
}

/*
 * Holds one lock record tied to a delivery and an address: an app name, a lock name, a download
 * URL, three numbered parameter/value string pairs and a creation date. The constructor gives
 * every string field an empty value, so a new instance exposes no null strings before loading.
 * Load then overwrites every property from a single DataRow using direct casts, while
 * LoadAsSearchResult sets only the inherited OFF_Id. Load has to be called before the instance
 * reflects a stored row.
 */
using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// ------------------------------------------------------------------
	/// <summary>
	/// Model class for K2Lock
	/// </summary>
	/// ------------------------------------------------------------------

	[Serializable]
	public class Lock : ModelBase
	{
		/// ------------------------------------------------------------------
		/// <summary>
		/// Getters and setters
		/// </summary>
		/// <value>
		/// 	LOC_Id=Key of table
		/// </value>
		/// ------------------------------------------------------------------
		public int LOC_Id { get; set; }

		public int LOC_DEL_Id { get; set; }

		public int LOC_ADR_Id { get; set; }

		public string LOC_AppName { get; set; }

		public string LOC_LockName { get; set; }

		public string LOC_AppDownloadUrl { get; set; }

		/// <summary>
		/// The three Param/Value slots are independent strings; nothing here checks or pairs them,
		/// so callers match each parameter to its value by number.
		/// </summary>
		public string LOC_Param1 { get; set; }

		public string LOC_Value1 { get; set; }

		public string LOC_Param2 { get; set; }

		public string LOC_Value2 { get; set; }

		public string LOC_Param3 { get; set; }

		public string LOC_Value3 { get; set; }

		/// ------------------------------------------------------------------
		/// <summary>
		/// Erstellungsdatum des Locks
		/// </summary>
		/// ------------------------------------------------------------------
		public DateTime LOC_CreateDate { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Initializes a new instance of the <see cref="Lock" /> class.
		/// </summary>
		/// --------------------------------------------------------------
		public Lock()
		{
			// These empty defaults hold only until Load runs, which replaces each one with its
			// column value.
			LOC_AppName = string.Empty;
			LOC_LockName = string.Empty;
			LOC_AppDownloadUrl = string.Empty;
			LOC_Param1 = string.Empty;
			LOC_Value1 = string.Empty;
			LOC_Param2 = string.Empty;
			LOC_Value2 = string.Empty;
			LOC_Param3 = string.Empty;
			LOC_Value3 = string.Empty;
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Loads this class as search result from the DataRow.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// ------------------------------------------------------------------
		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
		}

		/// ------------------------------------------------------------------
		/// <summary>
		/// Loads this class fully from the DataRow.
		/// </summary>
		/// <param name="dr">The dr.</param>
		/// ------------------------------------------------------------------
		public void Load(DataRow dr)
		{
			// The search-result load sets OFF_Id first; the full load then assigns every column
			// itself, OFF_Id included.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			// The ids are unboxed with a plain cast, so each column must hold a non-null int;
			// DBNull or another numeric type throws.
			LOC_Id = (int)dr["LOC_Id"];
			LOC_DEL_Id = (int)dr["LOC_DEL_Id"];
			LOC_ADR_Id = (int)dr["LOC_ADR_Id"];
			// Each string column is cast directly, so a DBNull in any of them throws
			// InvalidCastException rather than keeping the empty default.
			LOC_AppName = (string)dr["LOC_AppName"];
			LOC_LockName = (string)dr["LOC_LockName"];
			LOC_AppDownloadUrl = (string)dr["LOC_AppDownloadUrl"];
			LOC_Param1 = (string)dr["LOC_Param1"];
			LOC_Value1 = (string)dr["LOC_Value1"];
			LOC_Param2 = (string)dr["LOC_Param2"];
			LOC_Value2 = (string)dr["LOC_Value2"];
			LOC_Param3 = (string)dr["LOC_Param3"];
			LOC_Value3 = (string)dr["LOC_Value3"];
			LOC_CreateDate = (DateTime)dr["LOC_CreateDate"];
		}
	}
}

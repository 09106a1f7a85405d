using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for a package stub of a delivery.
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class PackageStub : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	PAC_Id=Key of the package
		/// </value>
		/// --------------------------------------------------------------
		public int PAC_Id { get; set; }

		/// <summary>
		/// The delivery key is a plain int yet read through the null helper, so a package row
		/// without a delivery still loads.
		/// </summary>
		public int PAC_DEL_Id { get; set; }

		/// <summary>
		/// Null means the package is not marked missing; a value holds the time it was first
		/// marked.
		/// </summary>
		public DateTime? PAC_MissingSince { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public PackageStub()
		{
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
			// The search load is empty; the package key is the only required id apart from the
			// office key.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			PAC_Id = (int)dr["PAC_Id"];
			// Null-tolerant read; the result is whatever Util.CheckForNullInteger yields for
			// DBNull.
			PAC_DEL_Id = Util.CheckForNullInteger(dr["PAC_DEL_Id"]);
			PAC_MissingSince = Util.CheckForNullableDate(dr["PAC_MissingSince"]);
		}
	}
}

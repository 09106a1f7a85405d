using System;
using System.Data;
using System.Linq;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for deliver Product. Table: DeliveryProducts
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class DeliveryProduct : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	DPR_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int DPR_Id { get; set; }
		/// <summary>
		/// Foreign key to the owning delivery, filled from the DPR_DEL_Id column.
		/// </summary>
		public int DPR_DEL_Id { get; set; }
		public int DPR_PRO_Id { get; set; }
		/// <summary>
		/// Plain int, so a DBNull in DPR_Quantity makes the cast in Load throw rather than read as
		/// zero.
		/// </summary>
		public int DPR_Quantity { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public DeliveryProduct()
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
			// Only the office key is read here, so a search result leaves every DPR_ field at its
			// default.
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
			// Runs first so that every column assigned after it overwrites what the search load
			// set.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			// Each direct cast needs the column to be present and non-null; a missing column or
			// DBNull throws.
			DPR_Id = (int)dr["DPR_Id"];
			DPR_DEL_Id = (int)dr["DPR_DEL_Id"];
			DPR_PRO_Id = (int)dr["DPR_PRO_Id"];
			DPR_Quantity = (int)dr["DPR_Quantity"];
		}
	}
}

using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for Price AddService. Table: PriceAddService
	/// </summary>
	/// --------------------------------------------------------------
	[Serializable]
	public class PriceAddService : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	PAS_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int PAS_Id { get; set; }
		/// <summary>
		/// The delivery, shipment and PAT keys are all required ints cast directly.
		/// </summary>
		public int PAS_DEL_Id { get; set; }
		public int PAS_SHI_Id { get; set; }
		public int PAS_PAT_Id { get; set; }
		/// <summary>
		/// Starts as an empty string in the constructor, but Load casts the column and throws on
		/// DBNull.
		/// </summary>
		public string PAS_Descr { get; set; }
		/// <summary>
		/// Decimal allows fractional quantities, for example 2.5.
		/// </summary>
		public decimal PAS_Quantity { get; set; }
		/// <summary>
		/// The SCA key has no PAS_ prefix and is the only key here that tolerates null.
		/// </summary>
		public int SCA_Id { get; set; }

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public PriceAddService()
		{
			// Load overwrites this default.
			PAS_Descr = string.Empty;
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
			// A search result sets only the office key.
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
			// The full load then overwrites the office key from the same column.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			PAS_Id = (int)dr["PAS_Id"];
			PAS_DEL_Id = (int)dr["PAS_DEL_Id"];
			PAS_SHI_Id = (int)dr["PAS_SHI_Id"];
			PAS_PAT_Id = (int)dr["PAS_PAT_Id"];
			PAS_Descr = (string)dr["PAS_Descr"];
			// Unboxing cast: the column must be a decimal type; a float or double column fails.
			PAS_Quantity = (decimal)dr["PAS_Quantity"];
            // Read through the null helper, so rows without an SCA key still load.
            SCA_Id = Util.CheckForNullInteger(dr["SCA_Id"]);
        }
	}
}

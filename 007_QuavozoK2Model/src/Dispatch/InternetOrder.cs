using System;
using System.Data;
using System.Linq;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for deliver Internet Order. Table: DeliveryInternetOrders
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class InternetOrder : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	IOR_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int IOR_Id { get; set; }
		/// <summary>
		/// Direct cast in Load, so every order row must link to a delivery.
		/// </summary>
		public int IOR_DEL_Id { get; set; }
		public int IOR_USR_Id { get; set; }
		/// <summary>
		/// Read from IOR_Update as a non-null bit.
		/// </summary>
		public bool IOR_Update { get; set; }

		#region Description for deliver.
		
		/// <summary>
		/// These delivery columns come from a joined row; each goes through the null helper and so
		/// may be null in the result.
		/// </summary>
		public int DEL_DCT_Id { get; set; }
		public int DEL_REG_Id { get; set; }
		public int DEL_CUS_Id { get; set; }
		public int DEL_STS_Id { get; set; }
		public int DEL_PST_Id { get; set; }
		public int DEL_PVT_Id { get; set; }
		#endregion

		#region My fields
		
		/// <summary>
		/// Cast straight to string, so a DBNull customer name throws; the join must always supply a
		/// name.
		/// </summary>
		public string CUS_Name { get; set; }

		#endregion

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public InternetOrder()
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
			// Only the office key is set for a search result.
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
			// Fills the office key first; the full load then reads every remaining column.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			IOR_Id = (int)dr["IOR_Id"];
			IOR_DEL_Id = (int)dr["IOR_DEL_Id"];
			// The user key may be null in the row and is read through the null helper.
			IOR_USR_Id = Util.CheckForNullInteger(dr["IOR_USR_Id"]);
			DEL_DCT_Id = Util.CheckForNullInteger(dr["DEL_DCT_Id"]);
			DEL_REG_Id = Util.CheckForNullInteger(dr["DEL_REG_Id"]);
			DEL_CUS_Id = Util.CheckForNullInteger(dr["DEL_CUS_Id"]);
			DEL_STS_Id = Util.CheckForNullInteger(dr["DEL_STS_Id"]);
			DEL_PST_Id = Util.CheckForNullInteger(dr["DEL_PST_Id"]);
			DEL_PVT_Id = Util.CheckForNullInteger(dr["DEL_PVT_Id"]);
			// The explicit string cast fails on DBNull, so the query must return an empty string,
			// not null, when there is no name.
			CUS_Name = (string)dr["CUS_Name"];
			IOR_Update = (bool)dr["IOR_Update"];
		}
	}
}

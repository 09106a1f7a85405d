using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Quavozo.K2.Model.Dispatch
{
	/// --------------------------------------------------------------
	/// <summary>
	/// 	Model class for the scanning data of a delivery.
	/// </summary>
	/// --------------------------------------------------------------

	[Serializable]
	public class DeliveryScanningStub : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	DEL_Id=Key of the delivery
		/// </value>
		/// --------------------------------------------------------------
		public int DEL_Id { get; set; }

		/// <summary>
		/// Read with a direct cast, so the row must always carry a non-null DEL_Changed.
		/// </summary>
		public DateTime DEL_Changed { get; set; }

		/// <summary>
		/// Cast straight to byte, so the column must come back as a byte value; a wider integer
		/// type fails the unboxing cast.
		/// </summary>
		public byte DEL_PartialChanges { get; set; }

		/// <summary>
		/// These collections are get-only and created with the instance; callers fill them, and
		/// Load never touches them.
		/// </summary>
		public List<FreightBillScan> FreightBillScans { get; } = new List<FreightBillScan>();

		public List<PackageScan> PackageScans { get; } = new List<PackageScan>();

		public List<PackageStub> PackagesStubs { get; } = new List<PackageStub>();

		/// --------------------------------------------------------------
		/// <summary>
		/// 	Standard Constructor.
		/// </summary>
		/// --------------------------------------------------------------
		public DeliveryScanningStub()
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
			// The search load here reads nothing, so only the assignments below fill the stub.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			DEL_Id = (int)dr["DEL_Id"];
			// The unboxing cast throws on DBNull, unlike the nullable date helper used in other
			// records.
			DEL_Changed = (DateTime)dr["DEL_Changed"];
			DEL_PartialChanges = (byte)dr["DEL_PartialChanges"];
		}
	}
}

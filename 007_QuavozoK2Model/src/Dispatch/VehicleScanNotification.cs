using System.Data;
using System.Linq;

namespace Quavozo.K2.Model.Dispatch
{
    /// --------------------------------------------------------------
    /// <summary>
    /// 	Model class for deliver VehicleScanNotification. Table: DeliveryVehicleScanNotification
    /// </summary>
    /// --------------------------------------------------------------

    public class VehicleScanNotification : ModelBase
	{
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Getters and setters
		/// </summary>
		/// <value>
		/// 	VSN_Id=Key of table
		/// </value>
		/// --------------------------------------------------------------
		public int VSN_Id { get; set; }

		/// <summary>
		/// The VSC key and the report key are required ints.
		/// </summary>
		public int VSN_VSC_Id { get; set; }

		/// <summary>
		/// The report key has no VSN_ prefix and is read from the REP_Id column.
		/// </summary>
		public int REP_Id { get; set; }

        #region Nicht gemappte felder

        /// --------------------------------------------------------------
		/// <summary>
		/// 	Adresse, an die die Notification gesendet wird.
		/// </summary>
		/// --------------------------------------------------------------
		public string NotificationAddress { get; set; }

		#endregion
		
		/// --------------------------------------------------------------
		/// <summary>
		/// 	Initializes a new instance of the <see cref="VehicleScanNotification" /> class.
		/// </summary>
		/// --------------------------------------------------------------

		public VehicleScanNotification()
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
			// The full load then fills every field, including the unmapped address.
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			VSN_Id = (int)dr["VSN_Id"];
			VSN_VSC_Id = (int)dr["VSN_VSC_Id"];
			REP_Id = (int)dr["REP_Id"];
			// Although listed among the unmapped fields, the address is read from the row and
			// throws if it is DBNull.
			NotificationAddress = (string)dr["NotificationAddress"];
		}
	}
}

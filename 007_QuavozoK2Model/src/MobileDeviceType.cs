using System.Data;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="MobileDeviceType" />
	/// </summary>
	public class MobileDeviceType : ModelBase {

		/// <summary>
		/// IsActive starts true; a load replaces it with the MOT_Enabled column.
		/// </summary>
		public MobileDeviceType() {
			MOT_Name = string.Empty;
			IsActive = true;
		}

		/// <summary>
		/// Gets or sets the MOT_Id
		/// </summary>
		public int MOT_Id { get; set; }

		/// <summary>
		/// Gets or sets the MOT_Name
		/// </summary>
		public string MOT_Name { get; set; }

		/// <summary>
		/// Gets or sets the MOT_AutomaticActiveDevices
		/// </summary>
		public bool MOT_AutomaticActiveDevices { get; set; }

		/// <summary>
		/// Gets or sets the MOT_VehicleDevice
		/// </summary>
		public bool MOT_VehicleDevice { get; set; }

		#region Public Methods

		/// <summary>
		/// The LoadAsSearchResult
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void LoadAsSearchResult(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			MOT_Id = (int)dr["MOT_Id"];
			MOT_Name = (string)dr["MOT_Name"];
			// The shared IsActive flag is filled from MOT_Enabled, not from a column named after
			// IsActive.
			IsActive = (bool)dr["MOT_Enabled"];
		}

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			LoadAsSearchResult(dr);
			// Both device flags are cast directly and must be non-null bits.
			MOT_AutomaticActiveDevices = (bool)dr["MOT_AutomaticActiveDevices"];
			MOT_VehicleDevice = (bool)dr["MOT_VehicleDevice"];
		}
		#endregion
	}
}

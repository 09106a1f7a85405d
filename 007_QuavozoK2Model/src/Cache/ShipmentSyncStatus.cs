/*
 * Loads a shipment sync status row into a cache entry, with code, name, description and two
 * optional colour values; Load and the row constructor share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ShipmentSyncStatus : CacheItemModelBase
    {
        public string SSS_Descr { get; set; }
        /// <summary>
        /// Nullable, so either colour may be left unset; both pass through
        /// Util.CheckForNullableInteger while the other columns are cast directly.
        /// </summary>
        public int? SSS_ForeColor { get; set; }
        public int? SSS_BackColor { get; set; }

        public ShipmentSyncStatus() { }
        public ShipmentSyncStatus(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["SSS_Id"];
			this.Code = (string)dr["SSS_Code"];
			this.Name = (string)dr["SSS_Name"];
			this.SSS_Descr = (string)dr["SSS_Descr"];
			this.SSS_ForeColor = Util.CheckForNullableInteger(dr["SSS_ForeColor"]);
			this.SSS_BackColor = Util.CheckForNullableInteger(dr["SSS_BackColor"]);
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}

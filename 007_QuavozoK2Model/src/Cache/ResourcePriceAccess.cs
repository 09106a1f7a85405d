/*
 * Loads one RPA row into a cache entry: office id, key and name into the inherited members, plus a
 * description and nine flags. The flags cover Day, Shipment and ShipmentDetail, each split into
 * Share, Earned and Generated. The row constructor goes through Load to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ResourcePriceAccess : CacheItemModelBase
    {
        public string RPA_Descr { get; set; }
        public bool RPA_DayShare { get; set; }
        public bool RPA_DayEarned { get; set; }
        public bool RPA_DayGenerated { get; set; }
        public bool RPA_ShipmentShare { get; set; }
        public bool RPA_ShipmentEarned { get; set; }
        public bool RPA_ShipmentGenerated { get; set; }
        public bool RPA_ShipmentDetailShare { get; set; }
        public bool RPA_ShipmentDetailEarned { get; set; }
        public bool RPA_ShipmentDetailGenerated { get; set; }

        public ResourcePriceAccess() { }
        public ResourcePriceAccess(DataRow dr) { Load(dr); }

        /// <summary>
        /// Unlike most classes here, no active column is read, so IsActive is never set by this
        /// method. Every flag is a direct bool cast, so a NULL in any flag column throws
        /// InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["RPA_Id"];
			this.Name = (string)dr["RPA_Name"];
			this.RPA_Descr = (string)dr["RPA_Descr"];
			this.RPA_DayShare = (bool)dr["RPA_DayShare"];
			this.RPA_DayEarned = (bool)dr["RPA_DayEarned"];
			this.RPA_DayGenerated = (bool)dr["RPA_DayGenerated"];
			this.RPA_ShipmentShare = (bool)dr["RPA_ShipmentShare"];
			this.RPA_ShipmentEarned = (bool)dr["RPA_ShipmentEarned"];
			this.RPA_ShipmentGenerated = (bool)dr["RPA_ShipmentGenerated"];
			this.RPA_ShipmentDetailShare = (bool)dr["RPA_ShipmentDetailShare"];
			this.RPA_ShipmentDetailEarned = (bool)dr["RPA_ShipmentDetailEarned"];
			this.RPA_ShipmentDetailGenerated = (bool)dr["RPA_ShipmentDetailGenerated"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}

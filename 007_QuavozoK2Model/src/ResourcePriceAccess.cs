/*
 * Holds a named set of nine boolean switches, Share, Earned and Generated for each of Day,
 * Shipment and ShipmentDetail, and fills them from a DataRow. LoadAsSearchResult reads only the
 * office id, the RPA_Id and the name. Load adds the description and all nine flags. SortOrder is
 * never read from the row, so it keeps whatever the caller assigns, 0 by default.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class ResourcePriceAccess : ModelBase
    {    
        public int RPA_Id { get; set; }
        public string RPA_Name { get; set; }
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
        public int SortOrder { get; set; }
        
        /// <summary>
        /// A new instance has all nine switches off and both strings empty.
        /// </summary>
        public ResourcePriceAccess()
        {
            RPA_Name = string.Empty;
            RPA_Descr = string.Empty;
            RPA_DayShare = false;
            RPA_DayEarned = false;
            RPA_DayGenerated = false;
            RPA_ShipmentShare = false;
            RPA_ShipmentEarned = false;
            RPA_ShipmentGenerated = false;
            RPA_ShipmentDetailShare = false;
            RPA_ShipmentDetailEarned = false;
            RPA_ShipmentDetailGenerated = false;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RPA_Id = (int)dr["RPA_Id"];
            RPA_Name = dr["RPA_Name"].ToString();
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            RPA_Descr = dr["RPA_Descr"].ToString();
            // The flags are unboxed with (bool) casts, so each column must hold a non-null bit
            // value or InvalidCastException is thrown. The name and description go through
            // ToString() instead, which turns DBNull into an empty string.
            RPA_DayShare = (bool)dr["RPA_DayShare"];
            RPA_DayEarned = (bool)dr["RPA_DayEarned"];
            RPA_DayGenerated = (bool)dr["RPA_DayGenerated"];
            RPA_ShipmentShare = (bool)dr["RPA_ShipmentShare"];
            RPA_ShipmentEarned = (bool)dr["RPA_ShipmentEarned"];
            RPA_ShipmentGenerated = (bool)dr["RPA_ShipmentGenerated"];
            RPA_ShipmentDetailShare = (bool)dr["RPA_ShipmentDetailShare"];
            RPA_ShipmentDetailEarned = (bool)dr["RPA_ShipmentDetailEarned"];
            RPA_ShipmentDetailGenerated = (bool)dr["RPA_ShipmentDetailGenerated"];
        }
    }
}

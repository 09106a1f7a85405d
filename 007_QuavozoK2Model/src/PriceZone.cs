/*
 * Represents one price zone within a zone collection, with a code, name, order and a tariff
 * extra-zone flag. It also holds empty lists for its geo-zone and zip-code links.
 * LoadAsSearchResult reads the id, name, default, active and extra-zone columns. Load calls it
 * first and then adds the collection id, order and code. All of these are read by direct cast.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// The Class for the PriceZone Object
    /// </summary>
    public class PriceZone : ModelBase
    {
        public int PZO_Id { get; set; }
        public int PZO_PZC_Id { get; set; }
        public int PZO_Order { get; set; }
        public string PZO_Code { get; set; }
        public string PZO_Name { get; set; }
        public bool PZO_TariffExtraZone { get; set; }

        /// <summary>
        /// Both link lists start empty, and neither load method fills them.
        /// </summary>
        public List<PriceZoneGeoZone> PriceZoneGeoZones { get; set; }
        public List<PriceZoneZipCode> PriceZoneZipCodes { get; set; }

        /// <summary>
        /// The Constructor for the PriceZone Object
        /// </summary>
        public PriceZone()
        {
            PZO_Code = string.Empty;
            PZO_Name = string.Empty;
            IsActive = true;

            PriceZoneGeoZones = new List<PriceZoneGeoZone>();
            PriceZoneZipCodes = new List<PriceZoneZipCode>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PZO_Id = (int)dr["PZO_Id"];
            PZO_Name = (string)dr["PZO_Name"];
            IsDefault = (bool)dr["PZO_Default"];
            IsActive = (bool)dr["PZO_Active"];
            // The extra-zone flag is read in the search tier, so it is available even when only
            // LoadAsSearchResult runs.
            PZO_TariffExtraZone = (bool)dr["PZO_TariffExtraZone"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            PZO_PZC_Id = (int)dr["PZO_PZC_Id"];
            PZO_Order = (int)dr["PZO_Order"];
            PZO_Code = (string)dr["PZO_Code"];
        }
    }
}

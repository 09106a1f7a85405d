/*
 * Represents a price vehicle type with a code, name, description, two colours, an order and an
 * internet flag. It also holds an empty list of its service-vehicle links. LoadAsSearchResult
 * reads the id, SEL id, name, default and active columns. Load calls it and then reads the
 * remaining columns by direct cast, so every column must be present and non-null.
 */
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceVehicleType : ModelBase
    {
        public int PVT_Id { get; set; }
        public int PVT_SEL_Id { get; set; }
        public int PVT_Order { get; set; }
        public string PVT_Code { get; set; }
        public string PVT_Name { get; set; }
        public string PVT_Descr { get; set; }
        public int PVT_Color { get; set; }
        public int PVT_BackgroundColor { get; set; }
        public bool PVT_AvailInternet { get; set; }

        /// <summary>
        /// The constructor creates this list empty, and neither load method fills it.
        /// </summary>
        public List<PriceServiceVehicle> PriceServiceVehicles { get; set; }

        public PriceVehicleType()
        {
            PVT_Code = string.Empty;
            PVT_Name = string.Empty;
            PVT_Descr = string.Empty;
            IsActive = true;

            PriceServiceVehicles = new List<PriceServiceVehicle>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PVT_Id = (int)dr["PVT_Id"];
            PVT_SEL_Id = (int)dr["PVT_SEL_Id"];
            PVT_Name = (string)dr["PVT_Name"];
            IsDefault = (bool)dr["PVT_Default"];
            IsActive = (bool)dr["PVT_Active"];
        }

        public void Load(DataRow dr)
        {
          LoadAsSearchResult(dr);

            // Everything from here on needs the full row. A search-result row without PVT_Order
            // makes the DataRow indexer throw ArgumentException.
            PVT_Order = (int)dr["PVT_Order"];
            PVT_Code = (string)dr["PVT_Code"];
            PVT_Descr = (string)dr["PVT_Descr"];
            PVT_Color = (int)dr["PVT_Color"];
            PVT_BackgroundColor = (int)dr["PVT_BackgroundColor"];
            PVT_AvailInternet = (bool)dr["PVT_AvailInternet"];
            IsDefault = (bool)dr["PVT_Default"];
            IsActive = (bool)dr["PVT_Active"];
        }
    }
}

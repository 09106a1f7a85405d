/*
 * Maps one capacity type row into a cache item with four optional measures: area, volume, weight
 * and load meter. It also reads the default flag, order and active flag. The office id comes from
 * the row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class CapacityType : CacheItemModelBase
    {
        public decimal? CAT_Area { get; set; }
        public decimal? CAT_Volume { get; set; }
        public decimal? CAT_Weight { get; set; }
        public decimal? CAT_LoadMeter { get; set; }

        public CapacityType() {
        }

        public CapacityType(DataRow dr) {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["CAT_Id"];
            Name = (string)dr["CAT_Name"];
            // The four measures are declared decimal? and read through
            // Util.CheckForNullableDecimal rather than cast, unlike Order and the two flags, which
            // are unboxed directly.
            CAT_Area = Util.CheckForNullableDecimal(dr["CAT_Area"]);
            CAT_Volume = Util.CheckForNullableDecimal(dr["CAT_Volume"]);
            CAT_Weight = Util.CheckForNullableDecimal(dr["CAT_Weight"]);
            CAT_LoadMeter = Util.CheckForNullableDecimal(dr["CAT_LoadMeter"]);
            IsDefault = (bool)dr["CAT_Default"];
            Order = (int)dr["CAT_Order"];
            IsActive = (bool)dr["CAT_Active"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);            
        }
    }
}

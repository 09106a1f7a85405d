/*
 * Holds a package type with an optional quantity, weight, volume, load meter, area, dimensions and
 * texts, read from a database row. LoadAsSearchResult reads the key, name and both flags. Load
 * calls it and then reads every optional measure through a Util helper, so NULL columns can be
 * read into the nullable properties.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PackageType : ModelBase
    {
        public int PTE_Id { get; set; }
        public string PTE_Name { get; set; }
        public int? PTE_Quantity { get; set; }
        public decimal? PTE_Weight { get; set; }
        public decimal? PTE_Volume { get; set; }
        public decimal? PTE_LoadMeter { get; set; }
        public decimal? PTE_Area { get; set; }
        public decimal? PTE_Width { get; set; }
        public decimal? PTE_Height { get; set; }
        public decimal? PTE_Depth { get; set; }
        public decimal? PTE_ExtraDimension1 { get; set; }
        public decimal? PTE_ExtraDimension2 { get; set; }
        public decimal? PTE_ExtraDimension3 { get; set; }
        public decimal? PTE_ExtraDimension4 { get; set; }
        public decimal? PTE_ExtraDimension5 { get; set; }
        public string PTE_GoodsType { get; set; }
        public string PTE_Text { get; set; }
        public bool PTE_DontOverrideSavedDimensions { get; set; }
        public bool PTE_Active { get; set; }

        public PackageType()
        {
            this.PTE_Name = string.Empty;
            this.PTE_GoodsType = string.Empty;
            this.PTE_Text = string.Empty;
            // A new package type starts with quantity 1 and active. Load replaces the quantity
            // with the row value, which may be null.
            this.PTE_Quantity = 1;
            this.PTE_Active = true;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PTE_Id = (int)dr["PTE_Id"];
            this.PTE_Name = (string)dr["PTE_Name"];
            // PTE_Default is unboxed straight to bool, so a NULL or non-bit column throws here,
            // unlike the Convert.ToBoolean reads in the setting classes.
            this.IsDefault = (bool)dr["PTE_Default"];
            this.PTE_Active = (bool)dr["PTE_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // Each measure below is nullable and read through a Util helper, since an unboxing
            // cast such as (decimal) throws on DBNull.
            this.PTE_Quantity = Util.CheckForNullableInteger(dr["PTE_Quantity"]);
            this.PTE_Weight = Util.CheckForNullableDecimal(dr["PTE_Weight"]);
            this.PTE_Volume = Util.CheckForNullableDecimal(dr["PTE_Volume"]);
            this.PTE_LoadMeter = Util.CheckForNullableDecimal(dr["PTE_LoadMeter"]);
            this.PTE_Area = Util.CheckForNullableDecimal(dr["PTE_Area"]);
            this.PTE_Width = Util.CheckForNullableDecimal(dr["PTE_Width"]);
            this.PTE_Height = Util.CheckForNullableDecimal(dr["PTE_Height"]);
            this.PTE_Depth = Util.CheckForNullableDecimal(dr["PTE_Depth"]);
            this.PTE_ExtraDimension1 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension1"]);
            this.PTE_ExtraDimension2 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension2"]);
            this.PTE_ExtraDimension3 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension3"]);
            this.PTE_ExtraDimension4 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension4"]);
            this.PTE_ExtraDimension5 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension5"]);
            // The two texts and the dimension-override flag are non-nullable properties, yet they
            // also pass through Util helpers rather than direct casts.
            this.PTE_GoodsType = Util.CheckForNullString(dr["PTE_GoodsType"]);
            this.PTE_Text = Util.CheckForNullString(dr["PTE_Text"]);
            this.PTE_DontOverrideSavedDimensions = Util.CheckForNullBool(dr["PTE_DontOverrideSavedDimensions"]);
        }
    }
}

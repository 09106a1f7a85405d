/*
 * Records one correction of a package's measures together with the values before and after it.
 * Load reads each column by name into three groups. The corrected measures are all nullable. The
 * package's original measures are all required and cast directly. The order-level calculated
 * values, pricing weights and prices are all nullable. SetOriginalValues<PackageWeightCorrection>
 * runs last, after every property is set.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class PackageWeightCorrection : ModelBase {
        public int PWC_Id { get; set; }
        public int PWC_PAC_Id { get; set; }
        public int PWC_USR_Id { get; set; }
        /// <summary>
        /// Each corrected measure is nullable, so a correction can carry some measures and leave
        /// the rest null. For example, a row may hold a new weight while volume, load meter, area
        /// and all three dimensions are null.
        /// </summary>
        public decimal? PWC_Weight { get; set; }
        public decimal? PWC_Volume { get; set; }
        public decimal? PWC_LoadMeter { get; set; }
        public decimal? PWC_Area { get; set; }
        public decimal? PWC_Height { get; set; }
        public decimal? PWC_Width { get; set; }
        public decimal? PWC_Depth { get; set; }
        /// <summary>
        /// The original package measures are non-nullable decimals, so every row must hold all
        /// seven. A DBNull in any of them makes Load throw InvalidCastException.
        /// </summary>
        public decimal PWC_OriginalPackageWeight { get; set; }
        public decimal PWC_OriginalPackageVolume { get; set; }
        public decimal PWC_OriginalPackageLoadMeter { get; set; }
        public decimal PWC_OriginalPackageArea { get; set; }
        public decimal PWC_OriginalPackageHeight { get; set; }
        public decimal PWC_OriginalPackageWidth { get; set; }
        public decimal PWC_OriginalPackageDepth { get; set; }
        /// <summary>
        /// These are order-level values from before the correction, and they are nullable, unlike
        /// the package originals above.
        /// </summary>
        public decimal? PWC_OriginalOrderCalculatedWeight { get; set; }
        public decimal? PWC_OriginalOrderCalculatedVolume { get; set; }
        public decimal? PWC_OriginalOrderCalculatedLoadMeter { get; set; }
        public decimal? PWC_OriginalOrderCalculatedArea { get; set; }
        public decimal? PWC_OriginalOrderPricingWeight { get; set; }
        /// <summary>
        /// The original and new price and pricing weight come in pairs. Load reads each from its
        /// own column and never compares them.
        /// </summary>
        public decimal? PWC_OriginalOrderPrice { get; set; }
        public decimal? PWC_NewOrderPrice { get; set; }
        public decimal? PWC_NewOrderPricingWeight { get; set; }
        /// <summary>
        /// The creation date is the only required date and is cast directly.
        /// </summary>
        public DateTime PWC_CreateDate { get; set; }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PWC_Id = (int)dr["PWC_Id"];
            this.PWC_PAC_Id = (int)dr["PWC_PAC_Id"];
            this.PWC_USR_Id = (int)dr["PWC_USR_Id"];
            // Reads follow the property groups in order: the corrections first, then the package
            // originals, then the order originals and new values.
            this.PWC_Weight = Util.CheckForNullableDecimal(dr["PWC_Weight"]);
            this.PWC_Volume = Util.CheckForNullableDecimal(dr["PWC_Volume"]);
            this.PWC_LoadMeter = Util.CheckForNullableDecimal(dr["PWC_LoadMeter"]);
            this.PWC_Area = Util.CheckForNullableDecimal(dr["PWC_Area"]);
            this.PWC_Height = Util.CheckForNullableDecimal(dr["PWC_Height"]);
            this.PWC_Width = Util.CheckForNullableDecimal(dr["PWC_Width"]);
            this.PWC_Depth = Util.CheckForNullableDecimal(dr["PWC_Depth"]);
            this.PWC_OriginalPackageWeight = (decimal)dr["PWC_OriginalPackageWeight"];
            this.PWC_OriginalPackageVolume = (decimal)dr["PWC_OriginalPackageVolume"];
            this.PWC_OriginalPackageLoadMeter = (decimal)dr["PWC_OriginalPackageLoadMeter"];
            this.PWC_OriginalPackageArea = (decimal)dr["PWC_OriginalPackageArea"];
            this.PWC_OriginalPackageHeight = (decimal)dr["PWC_OriginalPackageHeight"];
            this.PWC_OriginalPackageWidth = (decimal)dr["PWC_OriginalPackageWidth"];
            this.PWC_OriginalPackageDepth = (decimal)dr["PWC_OriginalPackageDepth"];
            this.PWC_OriginalOrderCalculatedWeight = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderCalculatedWeight"]);
            this.PWC_OriginalOrderCalculatedVolume = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderCalculatedVolume"]);
            this.PWC_OriginalOrderCalculatedLoadMeter = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderCalculatedLoadMeter"]);
            this.PWC_OriginalOrderCalculatedArea = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderCalculatedArea"]);
            this.PWC_OriginalOrderPricingWeight = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderPricingWeight"]);
            this.PWC_OriginalOrderPrice = Util.CheckForNullableDecimal(dr["PWC_OriginalOrderPrice"]);
            this.PWC_NewOrderPrice = Util.CheckForNullableDecimal(dr["PWC_NewOrderPrice"]);
            this.PWC_NewOrderPricingWeight = Util.CheckForNullableDecimal(dr["PWC_NewOrderPricingWeight"]);
            this.PWC_CreateDate = (DateTime)dr["PWC_CreateDate"];

            this.SetOriginalValues<PackageWeightCorrection>();
        }
    }
}

/*
 * Models a package row with its links to a delivery and to other packages, its measures, texts and
 * dates. Load reads each column by name. Required values are cast directly, while optional ids,
 * the lookup id and the two dates go through Util's nullable helpers. Load then calls
 * SetOriginalValues<Package>. Several properties below the column-backed ones are never touched by
 * Load and carry only in-memory state.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class Package : ModelBase {
        public int PAC_Id { get; set; }
        public int? PAC_DEL_Id { get; set; }
        /// <summary>
        /// These are nullable references to other packages by their PAC_Id.
        /// </summary>
        public int? PAC_PAC_Id_Parent { get; set; }
        public int? PAC_PAC_Id_Spawn { get; set; }
        public int? PAC_PAC_Id_Combination { get; set; }
        public int? DEL_Id_Spawn { get; set; }
        public int PAC_Quantity { get; set; }
        public decimal PAC_Weight { get; set; }
        public decimal PAC_Volume { get; set; }
        public decimal PAC_LoadMeter { get; set; }
        public decimal PAC_Area { get; set; }
        public decimal PAC_Width { get; set; }
        public decimal PAC_Height { get; set; }
        public decimal PAC_Depth { get; set; }
        /// <summary>
        /// The five extra dimensions are required decimal columns, so Load throws if any of them is
        /// DBNull.
        /// </summary>
        public decimal PAC_ExtraDimension1 { get; set; }
        public decimal PAC_ExtraDimension2 { get; set; }
        public decimal PAC_ExtraDimension3 { get; set; }
        public decimal PAC_ExtraDimension4 { get; set; }
        public decimal PAC_ExtraDimension5 { get; set; }
        public string PAC_Text { get; set; }
        public string PAC_PackageType { get; set; }
        public string PAC_GoodsType { get; set; }
        public string PAC_PackageId { get; set; }
        /// <summary>
        /// PAC_LookupId is the only text read through CheckForNullString. The constructor also
        /// leaves it null, unlike the other strings.
        /// </summary>
        public string PAC_LookupId { get; set; }
        public string PAC_AlertMessage { get; set; }
        public DateTime? PAC_MissingSince { get; set; }
        public DateTime? PAC_DeliveryDate { get; set; }
        public bool PAC_Abandoned { get; set; }

        /// <summary>
        /// Load never assigns tmpGuid, Remove, ManualAdd or HasDefaultPackageType, so a loaded
        /// package keeps their defaults or whatever was set on them before.
        /// </summary>
        public Guid tmpGuid { get; set; }
        public bool Remove { get; set; }
        public bool ManualAdd { get; set; }

        public bool HasDefaultPackageType { get; set; }

        /// <summary>
        /// The text fields start empty so an unloaded package holds no null in them.
        /// PAC_DeliveryDate is set to null explicitly.
        /// </summary>
        public Package() {
            this.PAC_Text = "";
            this.PAC_PackageType = "";
            this.PAC_GoodsType = "";
            this.PAC_PackageId = "";
            this.PAC_AlertMessage = "";
            this.PAC_DeliveryDate = default(DateTime?);
        }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAC_Id = (int)dr["PAC_Id"];
            this.PAC_DEL_Id = Util.CheckForNullableInteger(dr["PAC_DEL_Id"]);
            this.PAC_PAC_Id_Spawn = Util.CheckForNullableInteger(dr["PAC_PAC_Id_Spawn"]);
            this.PAC_PAC_Id_Combination = Util.CheckForNullableInteger(dr["PAC_PAC_Id_Combination"]);
            this.DEL_Id_Spawn = Util.CheckForNullableInteger(dr["DEL_Id_Spawn"]);
            this.PAC_Quantity = (int)dr["PAC_Quantity"];
            this.PAC_Weight = (decimal)dr["PAC_Weight"];
            this.PAC_Volume = (decimal)dr["PAC_Volume"];
            this.PAC_LoadMeter = (decimal)dr["PAC_LoadMeter"];
            this.PAC_Area = (decimal)dr["PAC_Area"];
            this.PAC_Width = (decimal)dr["PAC_Width"];
            this.PAC_Height = (decimal)dr["PAC_Height"];
            this.PAC_Depth = (decimal)dr["PAC_Depth"];
            this.PAC_ExtraDimension1 = (decimal)dr["PAC_ExtraDimension1"];
            this.PAC_ExtraDimension2 = (decimal)dr["PAC_ExtraDimension2"];
            this.PAC_ExtraDimension3 = (decimal)dr["PAC_ExtraDimension3"];
            this.PAC_ExtraDimension4 = (decimal)dr["PAC_ExtraDimension4"];
            this.PAC_ExtraDimension5 = (decimal)dr["PAC_ExtraDimension5"];
            // These string columns are cast directly, so a DBNull in any of them throws
            // InvalidCastException.
            this.PAC_Text = (string)dr["PAC_Text"];
            this.PAC_PackageType = (string)dr["PAC_PackageType"];
            this.PAC_GoodsType = (string)dr["PAC_GoodsType"];
            this.PAC_PackageId = (string)dr["PAC_PackageId"];
            this.PAC_LookupId = Util.CheckForNullString(dr["PAC_LookupId"]);
            this.PAC_AlertMessage = (string)dr["PAC_AlertMessage"];
            this.PAC_MissingSince = Util.CheckForNullableDate(dr["PAC_MissingSince"]);
            this.PAC_DeliveryDate = Util.CheckForNullableDate(dr["PAC_DeliveryDate"]);
            this.PAC_Abandoned = (bool)dr["PAC_Abandoned"];

            // This call comes last, after every column-backed property has its loaded value.
            this.SetOriginalValues<Package>();
        }
    }
}

/*
 * Holds one weight-calculation cache item read from a DataRow. Beside the inherited id and name,
 * it carries WCA_RRS_Id, WCA_LRS_Id and a description. For volume, pallet, load meter and five
 * extra dimensions it carries a WCA_RRS_Id_*Weight id and a decimal factor. Each extra dimension
 * also has an individual-calculation flag. Load forwards to LoadAsSearchResult, so both entry
 * points read the same columns. The class only stores these values and calculates nothing.
 */
namespace Quavozo.K2.Model.Cache
{
    using System.Data;
    using Quavozo.Utility;

    public class WeightCalculation : CacheItemModelBase
    {
        /// <summary>
        /// Every id, factor and flag here is nullable, so code using any of them must check
        /// HasValue before reading Value.
        /// </summary>
        public int? WCA_RRS_Id { get; set; }
        public int? WCA_RRS_Id_VolumeWeight { get; set; }
        public int? WCA_RRS_Id_PalletWeight { get; set; }
        public int? WCA_RRS_Id_LoadMeterWeight { get; set; }
        public int? WCA_RRS_Id_ExtraDimension1Weight { get; set; }
        public int? WCA_RRS_Id_ExtraDimension2Weight { get; set; }
        public int? WCA_RRS_Id_ExtraDimension3Weight { get; set; }
        public int? WCA_RRS_Id_ExtraDimension4Weight { get; set; }
        public int? WCA_RRS_Id_ExtraDimension5Weight { get; set; }
        public int? WCA_LRS_Id { get; set; }
        public string WCA_Descr { get; set; }
        /// <summary>
        /// These factors share the dimension naming of the WCA_RRS_Id_*Weight ids above. For
        /// example, WCA_ExtraDimension3Factor sits beside WCA_RRS_Id_ExtraDimension3Weight.
        /// </summary>
        public decimal? WCA_VolumeFactor { get; set; }
        public decimal? WCA_PalletFactor { get; set; }
        public decimal? WCA_LoadMeterFactor { get; set; }
        public decimal? WCA_ExtraDimension1Factor { get; set; }
        public decimal? WCA_ExtraDimension2Factor { get; set; }
        public decimal? WCA_ExtraDimension3Factor { get; set; }
        public decimal? WCA_ExtraDimension4Factor { get; set; }
        public decimal? WCA_ExtraDimension5Factor { get; set; }
        /// <summary>
        /// Only the five extra dimensions have an individual-calculation flag; volume, pallet and
        /// load meter have none.
        /// </summary>
        public bool? WCA_IndividualCalculationExtra1 { get; set; }
        public bool? WCA_IndividualCalculationExtra2 { get; set; }
        public bool? WCA_IndividualCalculationExtra3 { get; set; }
        public bool? WCA_IndividualCalculationExtra4 { get; set; }
        public bool? WCA_IndividualCalculationExtra5 { get; set; }

        public WeightCalculation() { }

        public WeightCalculation(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // OFF_Id and Id use direct int casts, so a DBNull in either throws
            // InvalidCastException before any nullable field is assigned.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["WCA_Id"];
            // Every nullable property is read through a Util helper matching its type, never
            // through a direct cast.
            WCA_RRS_Id = Util.CheckForNullableInteger(dr["WCA_RRS_Id"]);
            WCA_RRS_Id_VolumeWeight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_VolumeWeight"]);
            WCA_RRS_Id_PalletWeight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_PalletWeight"]);
            WCA_RRS_Id_LoadMeterWeight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_LoadMeterWeight"]);
            WCA_RRS_Id_ExtraDimension1Weight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_ExtraDimension1Weight"]);
            WCA_RRS_Id_ExtraDimension2Weight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_ExtraDimension2Weight"]);
            WCA_RRS_Id_ExtraDimension3Weight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_ExtraDimension3Weight"]);
            WCA_RRS_Id_ExtraDimension4Weight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_ExtraDimension4Weight"]);
            WCA_RRS_Id_ExtraDimension5Weight = Util.CheckForNullableInteger(dr["WCA_RRS_Id_ExtraDimension5Weight"]);
            WCA_LRS_Id = Util.CheckForNullableInteger(dr["WCA_LRS_Id"]);
            // Name and WCA_Descr are the only direct string casts here. A DBNull in either throws
            // InvalidCastException after the ids above are already assigned.
            Name = (string)dr["WCA_Name"];
            WCA_Descr = (string)dr["WCA_Descr"];
            WCA_VolumeFactor = Util.CheckForNullableDecimal(dr["WCA_VolumeFactor"]);
            WCA_PalletFactor = Util.CheckForNullableDecimal(dr["WCA_PalletFactor"]);
            WCA_LoadMeterFactor = Util.CheckForNullableDecimal(dr["WCA_LoadMeterFactor"]);
            WCA_ExtraDimension1Factor = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension1Factor"]);
            WCA_ExtraDimension2Factor = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension2Factor"]);
            WCA_ExtraDimension3Factor = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension3Factor"]);
            WCA_ExtraDimension4Factor = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension4Factor"]);
            WCA_ExtraDimension5Factor = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension5Factor"]);
            WCA_IndividualCalculationExtra1 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra1"]);
            WCA_IndividualCalculationExtra2 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra2"]);
            WCA_IndividualCalculationExtra3 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra3"]);
            WCA_IndividualCalculationExtra4 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra4"]);
            WCA_IndividualCalculationExtra5 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra5"]);
        }

        /// <summary>
        /// Forwards unchanged to LoadAsSearchResult, so the row constructor and both load methods
        /// leave identical state.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}

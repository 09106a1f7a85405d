/*
 * Holds one weight calculation setting with its RRS and LRS links, per-dimension factors and
 * extra-dimension flags, filled from a DataRow by Load. A new object starts with an empty name and
 * description, every link at 0 instead of null, and both WCA_Active and the inherited IsActive set
 * to true; all factors and flags stay null until loaded. Load calls LoadAsSearchResult for OFF_Id,
 * then overwrites every property declared here and sets the inherited IsDefault from WCA_Default.
 */
namespace Quavozo.K2.Model
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class WeightCalculation : ModelBase
    {
        #region Properties

        public int                  WCA_Id { get; set; }

        public int?                 WCA_RRS_Id { get; set; }

        public int?                 WCA_RRS_Id_VolumeWeight { get; set; }

        public int?                 WCA_RRS_Id_PalletWeight { get; set; }

        public int?                 WCA_RRS_Id_LoadMeterWeight { get; set; }

        public int?                 WCA_RRS_Id_ExtraDimension1Weight { get; set; }

        public int?                 WCA_RRS_Id_ExtraDimension2Weight { get; set; }

        public int?                 WCA_RRS_Id_ExtraDimension3Weight { get; set; }

        public int?                 WCA_RRS_Id_ExtraDimension4Weight { get; set; }

        public int?                 WCA_RRS_Id_ExtraDimension5Weight { get; set; }

        public int?                 WCA_LRS_Id { get; set; }

        public string               WCA_Name { get; set; }

        public string               WCA_Descr { get; set; }

        public decimal?             WCA_VolumeFactor { get; set; }

        public decimal?             WCA_PalletFactor { get; set; }

        public decimal?             WCA_LoadMeterFactor { get; set; }

        public decimal?             WCA_ExtraDimension1Factor { get; set; }

        public decimal?             WCA_ExtraDimension2Factor { get; set; }

        public decimal?             WCA_ExtraDimension3Factor { get; set; }

        public decimal?             WCA_ExtraDimension4Factor { get; set; }

        public decimal?             WCA_ExtraDimension5Factor { get; set; }

        public bool?                WCA_IndividualCalculationExtra1 { get; set; }

        public bool?                WCA_IndividualCalculationExtra2 { get; set; }

        public bool?                WCA_IndividualCalculationExtra3 { get; set; }

        public bool?                WCA_IndividualCalculationExtra4 { get; set; }

        public bool?                WCA_IndividualCalculationExtra5 { get; set; }

        public bool                 WCA_Active { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// A new object uses zero, not null, for each unset link, so a null test on these int?
        /// properties finds a value until Load replaces them with the row's values.
        /// </summary>
        public WeightCalculation()
        {
            WCA_Name                          = string.Empty;
            WCA_Descr                         = string.Empty;
            WCA_RRS_Id                        = 0;
            WCA_RRS_Id_VolumeWeight           = 0;
            WCA_RRS_Id_PalletWeight           = 0;
            WCA_RRS_Id_LoadMeterWeight        = 0;
            WCA_RRS_Id_ExtraDimension1Weight  = 0;
            WCA_RRS_Id_ExtraDimension2Weight  = 0;
            WCA_RRS_Id_ExtraDimension3Weight  = 0;
            WCA_RRS_Id_ExtraDimension4Weight  = 0;
            WCA_RRS_Id_ExtraDimension5Weight  = 0;
            WCA_LRS_Id                = 0;
            WCA_Active                = true;
            // IsActive is set only here; Load reads WCA_Active but leaves IsActive at true.
            IsActive                  = true;
        }

        #endregion Constructors

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Reads only OFF_Id; Load calls it first and then reads the remaining columns.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id             = (int)dr["OFF_Id"];
        }

        #endregion LoadAsSearchResult

        #region Load

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id             = (int)dr["OFF_Id"];
            WCA_Id             = (int)dr["WCA_Id"];
            // The ten RRS and LRS link columns pass through Util.CheckForNullInteger, unlike
            // WCA_Id, WCA_Name and WCA_Descr, whose direct casts throw InvalidCastException on
            // DBNull.
            WCA_RRS_Id         = Util.CheckForNullInteger(dr["WCA_RRS_Id"]);
            WCA_RRS_Id_VolumeWeight = Util.CheckForNullInteger(dr["WCA_RRS_Id_VolumeWeight"]);
            WCA_RRS_Id_PalletWeight = Util.CheckForNullInteger(dr["WCA_RRS_Id_PalletWeight"]);
            WCA_RRS_Id_LoadMeterWeight = Util.CheckForNullInteger(dr["WCA_RRS_Id_LoadMeterWeight"]);
            WCA_RRS_Id_ExtraDimension1Weight = Util.CheckForNullInteger(dr["WCA_RRS_Id_ExtraDimension1Weight"]);
            WCA_RRS_Id_ExtraDimension2Weight = Util.CheckForNullInteger(dr["WCA_RRS_Id_ExtraDimension2Weight"]);
            WCA_RRS_Id_ExtraDimension3Weight = Util.CheckForNullInteger(dr["WCA_RRS_Id_ExtraDimension3Weight"]);
            WCA_RRS_Id_ExtraDimension4Weight = Util.CheckForNullInteger(dr["WCA_RRS_Id_ExtraDimension4Weight"]);
            WCA_RRS_Id_ExtraDimension5Weight = Util.CheckForNullInteger(dr["WCA_RRS_Id_ExtraDimension5Weight"]);
            WCA_LRS_Id         = Util.CheckForNullInteger(dr["WCA_LRS_Id"]);
            WCA_Name           = (string)dr["WCA_Name"];
            WCA_Descr          = (string)dr["WCA_Descr"];
            // The eight factors (Volume, Pallet, LoadMeter and Extra 1 to 5) match the eight
            // RRS_Id_*Weight links above by name, and Load reads each factor and its link
            // independently.
            WCA_VolumeFactor           = Util.CheckForNullableDecimal(dr["WCA_VolumeFactor"]);
            WCA_PalletFactor           = Util.CheckForNullableDecimal(dr["WCA_PalletFactor"]);
            WCA_LoadMeterFactor        = Util.CheckForNullableDecimal(dr["WCA_LoadMeterFactor"]);
            WCA_ExtraDimension1Factor  = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension1Factor"]);
            WCA_ExtraDimension2Factor  = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension2Factor"]);
            WCA_ExtraDimension3Factor  = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension3Factor"]);
            WCA_ExtraDimension4Factor  = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension4Factor"]);
            WCA_ExtraDimension5Factor  = Util.CheckForNullableDecimal(dr["WCA_ExtraDimension5Factor"]);
            // The five IndividualCalculationExtra flags match ExtraDimension1 to 5 by number and
            // arrive through Util.CheckForNullableBool as bool?.
            WCA_IndividualCalculationExtra1 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra1"]);
            WCA_IndividualCalculationExtra2 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra2"]);
            WCA_IndividualCalculationExtra3 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra3"]);
            WCA_IndividualCalculationExtra4 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra4"]);
            WCA_IndividualCalculationExtra5 = Util.CheckForNullableBool(dr["WCA_IndividualCalculationExtra5"]);
            // WCA_Active needs a real boolean column, since the direct cast throws on DBNull or on
            // a boxed integer. WCA_Default goes through Convert.ToBoolean, which also accepts
            // numbers (0 becomes false, 1 becomes true) and strings such as "True", but still
            // throws on DBNull.
            WCA_Active        = (bool)dr["WCA_Active"];
            IsDefault         = Convert.ToBoolean(dr["WCA_Default"]);
        }

        #endregion Load

        #endregion Methods
    }
}

/*
 * Maps one wide database row onto a shipment's typed properties through Load. Load assigns the
 * inherited OFF_Id, then every mapped column in turn, and then calls SetOriginalValues for this
 * type. Columns are read in three ways: direct unboxing casts for required values,
 * CheckForNullInteger for ids held in plain int properties, and CheckForNullable helpers for
 * values kept as nullable types. AddressFrom, AddressTo and TripParent are never touched by Load.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Order
{
    public class Shipment : ModelBase
    {
        #region Properties

        public int SHI_Id { get; set; }
        public int SHI_DEL_Id { get; set; }
        /// <summary>
        /// These two ids are nullable and read through CheckForNullableInteger, so their type can
        /// hold null. This differs from the plain int ids further down, whose helper must return an
        /// int for any column value.
        /// </summary>
        public int? SHI_DEL_Id_Consignment { get; set; }
        public int? SHI_SHI_Id_Shadow { get; set; }
        public int SHI_STS_Id { get; set; }
        public int SHI_STY_Id { get; set; }
        public int SHI_ADR_Id_From { get; set; }
        public int SHI_ADR_Id_To { get; set; }
        /// <summary>
        /// This and each following id through SHI_TRA_Id are plain int, but Load reads them with
        /// Util.CheckForNullInteger rather than a cast. Whatever int that helper returns for a
        /// missing value is what callers see, and the property type alone cannot mark it as absent.
        /// </summary>
        public int SHI_OFF_Id_Resource { get; set; }
        public int SHI_EMP_Id { get; set; }
        public int SHI_VHC_Id { get; set; }
        public int SHI_VHC_Id_Trailer { get; set; }
        public int SHI_WSE_Id { get; set; }
        public int SHI_SCO_Id { get; set; }
        public int SHI_ROU_OFF_Id { get; set; }
        public int SHI_ROU_Id { get; set; }
        public int SHI_WCA_Id { get; set; }
        public int SHI_PST_Id_ResourcePricing { get; set; }
        public int SHI_REG_Id { get; set; }
        public int SHI_TAX_Id { get; set; }
        public int SHI_CUR_Id { get; set; }
        public int SHI_TRA_Id { get; set; }
        /// <summary>
        /// Required flags: Load unboxes each with a direct bool cast, so a DBNull in any of these
        /// columns throws InvalidCastException.
        /// </summary>
        public bool SHI_Locked { get; set; }
        public bool SHI_Trashed { get; set; }
        public bool SHI_Problem { get; set; }
        /// <summary>
        /// Defaults to true, so an instance built without Load reports a valid order; Load
        /// overwrites it from its column like the other flags.
        /// </summary>
        public bool SHI_ValidOrder { get; set; } = true;
        public bool SHI_NotToBeCredited { get; set; }
        public bool SHI_NoFuelExtra { get; set; }
        public bool SHI_NoCurrencyExtra { get; set; }
        public bool SHI_DoNotAutoConsign { get; set; }
        /// <summary>
        /// Order and index values are required ints, unboxed directly in Load.
        /// </summary>
        public int SHI_Order { get; set; }
        public int SHI_ShipmentTypeIndex { get; set; }
        public int SHI_AddressIndexFrom { get; set; }
        public int SHI_AddressIndexTo { get; set; }
        /// <summary>
        /// The manual price overrides are nullable decimals, while the sharing factor is a required
        /// decimal with its own ManualEdit flag next to it.
        /// </summary>
        public decimal? SHI_ManualPrice { get; set; }
        public decimal SHI_SharingFactor { get; set; }
        public bool SHI_SharingFactorManualEdit { get; set; }
        public decimal? SHI_CustomerManualPrice { get; set; }
        public decimal? SHI_CancellationReduction { get; set; }
        /// <summary>
        /// Every date and time from here down to the logged times is a DateTime? read through
        /// CheckForNullableDate. Pickup and delivery windows are split into separate Date and Time
        /// properties, and each of those eight has its own ManualEdit flag below.
        /// </summary>
        public DateTime? SHI_ShipmentDate { get; set; }
        public DateTime? SHI_RouteDate { get; set; }
        public DateTime? SHI_EarliestPickupDate { get; set; }
        public DateTime? SHI_LatestPickupDate { get; set; }
        public DateTime? SHI_EarliestPickupTime { get; set; }
        public DateTime? SHI_LatestPickupTime { get; set; }
        public DateTime? SHI_EarliestDeliveryDate { get; set; }
        public DateTime? SHI_LatestDeliveryDate { get; set; }
        public DateTime? SHI_EarliestDeliveryTime { get; set; }
        public DateTime? SHI_LatestDeliveryTime { get; set; }
        /// <summary>
        /// These eight ManualEdit flags match the eight window properties above one to one. They
        /// are required bools loaded by direct cast, so none of their columns may be DBNull.
        /// </summary>
        public bool SHI_EarliestPickupDateManualEdit { get; set; }
        public bool SHI_LatestPickupDateManualEdit { get; set; }
        public bool SHI_EarliestDeliveryDateManualEdit { get; set; }
        public bool SHI_LatestDeliveryDateManualEdit { get; set; }
        public bool SHI_EarliestPickupTimeManualEdit { get; set; }
        public bool SHI_LatestPickupTimeManualEdit { get; set; }
        public bool SHI_EarliestDeliveryTimeManualEdit { get; set; }
        public bool SHI_LatestDeliveryTimeManualEdit { get; set; }
        /// <summary>
        /// Estimated, automatic estimated and logged times are kept as separate nullable values;
        /// Load fills each from its own column and derives none from another.
        /// </summary>
        public DateTime? SHI_EstimatedPickupTime { get; set; }
        public DateTime? SHI_EstimatedDeliveryTime { get; set; }
        public DateTime? SHI_AutomaticEstimatedPickupTime { get; set; }
        public DateTime? SHI_AutomaticEstimatedDeliveryTime { get; set; }
        public DateTime? SHI_LogPickupTime { get; set; }
        public DateTime? SHI_LogDeliveryTime { get; set; }
        /// <summary>
        /// Time and distance each come in four forms: plain, customer, calculated and calculated
        /// customer. All are nullable decimals loaded independently, with no fallback from one form
        /// to another here.
        /// </summary>
        public decimal? SHI_TimeMinutes { get; set; }
        public decimal? SHI_CustomerTimeMinutes { get; set; }
        public decimal? SHI_CalculatedTimeMinutes { get; set; }
        public decimal? SHI_CalculatedCustomerTimeMinutes { get; set; }
        public decimal? SHI_DistanceKM { get; set; }
        public decimal? SHI_CalculatedDistanceKM { get; set; }
        public decimal? SHI_CustomerDistanceKM { get; set; }
        public decimal? SHI_CalculatedCustomerDistanceKM { get; set; }
        /// <summary>
        /// Start and end readings are stored separately as nullable values; no difference between
        /// them is computed in this type.
        /// </summary>
        public decimal? SHI_OdometerStart { get; set; }
        public decimal? SHI_OdometerEnd { get; set; }
        public decimal? SHI_FuelUsageStart { get; set; }
        public decimal? SHI_FuelUsageEnd { get; set; }
        /// <summary>
        /// The weight measures, including the five extra dimensions, are nullable decimals. The
        /// pricing weight is loaded from its own column and is not computed from the others here.
        /// </summary>
        public decimal? SHI_AreaWeight { get; set; }
        public decimal? SHI_VolumeWeight { get; set; }
        public decimal? SHI_LoadMeterWeight { get; set; }
        public decimal? SHI_ExtraDimension1Weight { get; set; }
        public decimal? SHI_ExtraDimension2Weight { get; set; }
        public decimal? SHI_ExtraDimension3Weight { get; set; }
        public decimal? SHI_ExtraDimension4Weight { get; set; }
        public decimal? SHI_ExtraDimension5Weight { get; set; }
        public decimal? SHI_PricingWeight { get; set; }
        public decimal? SHI_TripCost { get; set; }
        /// <summary>
        /// Income, cost and resource value figures are required decimals, unlike the nullable trip
        /// cost above, so their columns must hold decimal values when Load runs.
        /// </summary>
        public decimal SHI_Income { get; set; }
        public decimal SHI_IndirectIncome { get; set; }
        public decimal SHI_InternalIndirectIncome { get; set; }
        public decimal SHI_Cost { get; set; }
        public decimal SHI_IndirectCost { get; set; }
        public decimal SHI_InternalIndirectCost { get; set; }
        public decimal SHI_ResourceValue { get; set; }
        public decimal SHI_InternalIndirectResourceValue { get; set; }
        public string SHI_ExternalId { get; set; }
        public string SHI_SubcontractorResource { get; set; }
        public string SHI_Info { get; set; }
        public bool SHI_MainShipment { get; set; }
        public decimal? SHI_MainShipmentDeductionShare { get; set; }
        /// <summary>
        /// Object references that Load never assigns; after Load they stay null until a caller sets
        /// them.
        /// </summary>
        public Address AddressFrom { get; set; }
        public Address AddressTo { get; set; }

        public Delivery TripParent { get; set; }

        #endregion

        #region Constructor
        public Shipment()
        {
        }
        #endregion

        #region Public methods
        public void Load(DataRow dr)
        {
            // Column reads follow the same rules as the other order models. A name absent from the
            // row makes the DataRow indexer throw ArgumentException. A direct cast must match the
            // boxed type exactly, so reading a bigint column as (int) fails with
            // InvalidCastException.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.SHI_Id = (int)dr["SHI_Id"];
            this.SHI_DEL_Id = (int)dr["SHI_DEL_Id"];
            this.SHI_DEL_Id_Consignment = Util.CheckForNullableInteger(dr["SHI_DEL_Id_Consignment"]);
            this.SHI_SHI_Id_Shadow = Util.CheckForNullableInteger(dr["SHI_SHI_Id_Shadow"]);
            this.SHI_STS_Id = (int)dr["SHI_STS_Id"];
            this.SHI_STY_Id = (int)dr["SHI_STY_Id"];
            this.SHI_ADR_Id_From = (int)dr["SHI_ADR_Id_From"];
            this.SHI_ADR_Id_To = (int)dr["SHI_ADR_Id_To"];
            // From here through SHI_TRA_Id the helper's int result goes straight into a
            // non-nullable property, so Load cannot fail on DBNull for these columns through a
            // cast.
            this.SHI_OFF_Id_Resource = Util.CheckForNullInteger(dr["SHI_OFF_Id_Resource"]);
            this.SHI_EMP_Id = Util.CheckForNullInteger(dr["SHI_EMP_Id"]);
            this.SHI_VHC_Id = Util.CheckForNullInteger(dr["SHI_VHC_Id"]);
            this.SHI_VHC_Id_Trailer = Util.CheckForNullInteger(dr["SHI_VHC_Id_Trailer"]);
            this.SHI_WSE_Id = Util.CheckForNullInteger(dr["SHI_WSE_Id"]);
            this.SHI_SCO_Id = Util.CheckForNullInteger(dr["SHI_SCO_Id"]);
            this.SHI_ROU_OFF_Id = Util.CheckForNullInteger(dr["SHI_ROU_OFF_Id"]);
            this.SHI_ROU_Id = Util.CheckForNullInteger(dr["SHI_ROU_Id"]);
            this.SHI_WCA_Id = Util.CheckForNullInteger(dr["SHI_WCA_Id"]);
            this.SHI_PST_Id_ResourcePricing = Util.CheckForNullInteger(dr["SHI_PST_Id_ResourcePricing"]);
            this.SHI_REG_Id = Util.CheckForNullInteger(dr["SHI_REG_Id"]);
            this.SHI_TAX_Id = Util.CheckForNullInteger(dr["SHI_TAX_Id"]);
            this.SHI_CUR_Id = Util.CheckForNullInteger(dr["SHI_CUR_Id"]);
            this.SHI_TRA_Id = Util.CheckForNullInteger(dr["SHI_TRA_Id"]);
            this.SHI_Locked = (bool)dr["SHI_Locked"];
            this.SHI_Trashed = (bool)dr["SHI_Trashed"];
            this.SHI_Problem = (bool)dr["SHI_Problem"];
            SHI_ValidOrder = (bool)dr["SHI_ValidOrder"];
            this.SHI_NotToBeCredited = (bool)dr["SHI_NotToBeCredited"];
            this.SHI_NoFuelExtra = (bool)dr["SHI_NoFuelExtra"];
            this.SHI_NoCurrencyExtra = (bool)dr["SHI_NoCurrencyExtra"];
            this.SHI_DoNotAutoConsign = (bool)dr["SHI_DoNotAutoConsign"];
            this.SHI_Order = (int)dr["SHI_Order"];
            this.SHI_ShipmentTypeIndex = (int)dr["SHI_ShipmentTypeIndex"];
            this.SHI_AddressIndexFrom = (int)dr["SHI_AddressIndexFrom"];
            this.SHI_AddressIndexTo = (int)dr["SHI_AddressIndexTo"];
            this.SHI_ManualPrice = Util.CheckForNullableDecimal(dr["SHI_ManualPrice"]);
            // The sharing factor is unboxed directly, while the manual prices on either side go
            // through CheckForNullableDecimal, so of these three only this column must never be
            // DBNull.
            this.SHI_SharingFactor = (decimal)dr["SHI_SharingFactor"];
            this.SHI_SharingFactorManualEdit = (bool)dr["SHI_SharingFactorManualEdit"];
            this.SHI_CustomerManualPrice = Util.CheckForNullableDecimal(dr["SHI_CustomerManualPrice"]);
            this.SHI_CancellationReduction = Util.CheckForNullableDecimal(dr["SHI_CancellationReduction"]);
            this.SHI_ShipmentDate = Util.CheckForNullableDate(dr["SHI_ShipmentDate"]);
            this.SHI_RouteDate = Util.CheckForNullableDate(dr["SHI_RouteDate"]);
            this.SHI_EarliestPickupDate = Util.CheckForNullableDate(dr["SHI_EarliestPickupDate"]);
            this.SHI_LatestPickupDate = Util.CheckForNullableDate(dr["SHI_LatestPickupDate"]);
            // Time columns use the same DateTime? type and helper as the Date columns; no separate
            // time-of-day type is involved.
            this.SHI_EarliestPickupTime = Util.CheckForNullableDate(dr["SHI_EarliestPickupTime"]);
            this.SHI_LatestPickupTime = Util.CheckForNullableDate(dr["SHI_LatestPickupTime"]);
            this.SHI_EarliestDeliveryDate = Util.CheckForNullableDate(dr["SHI_EarliestDeliveryDate"]);
            this.SHI_LatestDeliveryDate = Util.CheckForNullableDate(dr["SHI_LatestDeliveryDate"]);
            this.SHI_EarliestDeliveryTime = Util.CheckForNullableDate(dr["SHI_EarliestDeliveryTime"]);
            this.SHI_LatestDeliveryTime = Util.CheckForNullableDate(dr["SHI_LatestDeliveryTime"]);
            this.SHI_EarliestPickupDateManualEdit = (bool)dr["SHI_EarliestPickupDateManualEdit"];
            this.SHI_LatestPickupDateManualEdit = (bool)dr["SHI_LatestPickupDateManualEdit"];
            this.SHI_EarliestDeliveryDateManualEdit = (bool)dr["SHI_EarliestDeliveryDateManualEdit"];
            this.SHI_LatestDeliveryDateManualEdit = (bool)dr["SHI_LatestDeliveryDateManualEdit"];
            this.SHI_EarliestPickupTimeManualEdit = (bool)dr["SHI_EarliestPickupTimeManualEdit"];
            this.SHI_LatestPickupTimeManualEdit = (bool)dr["SHI_LatestPickupTimeManualEdit"];
            this.SHI_EarliestDeliveryTimeManualEdit = (bool)dr["SHI_EarliestDeliveryTimeManualEdit"];
            this.SHI_LatestDeliveryTimeManualEdit = (bool)dr["SHI_LatestDeliveryTimeManualEdit"];
            this.SHI_EstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_EstimatedPickupTime"]);
            this.SHI_EstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_EstimatedDeliveryTime"]);
            this.SHI_AutomaticEstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedPickupTime"]);
            this.SHI_AutomaticEstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedDeliveryTime"]);
            this.SHI_LogPickupTime = Util.CheckForNullableDate(dr["SHI_LogPickupTime"]);
            this.SHI_LogDeliveryTime = Util.CheckForNullableDate(dr["SHI_LogDeliveryTime"]);
            this.SHI_TimeMinutes = Util.CheckForNullableDecimal(dr["SHI_TimeMinutes"]);
            this.SHI_CustomerTimeMinutes = Util.CheckForNullableDecimal(dr["SHI_CustomerTimeMinutes"]);
            this.SHI_CalculatedTimeMinutes = Util.CheckForNullableDecimal(dr["SHI_CalculatedTimeMinutes"]);
            this.SHI_CalculatedCustomerTimeMinutes = Util.CheckForNullableDecimal(dr["SHI_CalculatedCustomerTimeMinutes"]);
            this.SHI_DistanceKM = Util.CheckForNullableDecimal(dr["SHI_DistanceKM"]);
            this.SHI_CalculatedDistanceKM = Util.CheckForNullableDecimal(dr["SHI_CalculatedDistanceKM"]);
            this.SHI_CustomerDistanceKM = Util.CheckForNullableDecimal(dr["SHI_CustomerDistanceKM"]);
            this.SHI_CalculatedCustomerDistanceKM = Util.CheckForNullableDecimal(dr["SHI_CalculatedCustomerDistanceKM"]);
            this.SHI_OdometerStart = Util.CheckForNullableDecimal(dr["SHI_OdometerStart"]);
            this.SHI_OdometerEnd = Util.CheckForNullableDecimal(dr["SHI_OdometerEnd"]);
            this.SHI_FuelUsageStart = Util.CheckForNullableDecimal(dr["SHI_FuelUsageStart"]);
            this.SHI_FuelUsageEnd = Util.CheckForNullableDecimal(dr["SHI_FuelUsageEnd"]);
            this.SHI_AreaWeight = Util.CheckForNullableDecimal(dr["SHI_AreaWeight"]);
            this.SHI_VolumeWeight = Util.CheckForNullableDecimal(dr["SHI_VolumeWeight"]);
            this.SHI_LoadMeterWeight = Util.CheckForNullableDecimal(dr["SHI_LoadMeterWeight"]);
            this.SHI_ExtraDimension1Weight = Util.CheckForNullableDecimal(dr["SHI_ExtraDimension1Weight"]);
            this.SHI_ExtraDimension2Weight = Util.CheckForNullableDecimal(dr["SHI_ExtraDimension2Weight"]);
            this.SHI_ExtraDimension3Weight = Util.CheckForNullableDecimal(dr["SHI_ExtraDimension3Weight"]);
            this.SHI_ExtraDimension4Weight = Util.CheckForNullableDecimal(dr["SHI_ExtraDimension4Weight"]);
            this.SHI_ExtraDimension5Weight = Util.CheckForNullableDecimal(dr["SHI_ExtraDimension5Weight"]);
            this.SHI_PricingWeight = Util.CheckForNullableDecimal(dr["SHI_PricingWeight"]);
            this.SHI_TripCost = Util.CheckForNullableDecimal(dr["SHI_TripCost"]);
            // The financial totals switch back to direct decimal casts, unlike SHI_TripCost just
            // above, which goes through the nullable helper.
            this.SHI_Income = (decimal)dr["SHI_Income"];
            this.SHI_IndirectIncome = (decimal)dr["SHI_IndirectIncome"];
            this.SHI_InternalIndirectIncome = (decimal)dr["SHI_InternalIndirectIncome"];
            this.SHI_Cost = (decimal)dr["SHI_Cost"];
            this.SHI_IndirectCost = (decimal)dr["SHI_IndirectCost"];
            this.SHI_InternalIndirectCost = (decimal)dr["SHI_InternalIndirectCost"];
            this.SHI_ResourceValue = (decimal)dr["SHI_ResourceValue"];
            this.SHI_InternalIndirectResourceValue = (decimal)dr["SHI_InternalIndirectResourceValue"];
            // Strings are read through two different helpers: CheckForNullableString for the
            // external id, and CheckForNullString for the subcontractor resource and info below.
            this.SHI_ExternalId = Util.CheckForNullableString(dr["SHI_ExternalId"]);
            // The main shipment flag is a required bool, while the deduction share on the next
            // line is nullable.
            this.SHI_MainShipment = (bool)dr["SHI_MainShipment"];
            this.SHI_MainShipmentDeductionShare = Util.CheckForNullableDecimal(dr["SHI_MainShipmentDeductionShare"]);
            this.SHI_SubcontractorResource = Util.CheckForNullString(dr["SHI_SubcontractorResource"]);
            this.SHI_Info = Util.CheckForNullString(dr["SHI_Info"]);

            // Runs after every mapped column is assigned, so it sees the full loaded state;
            // AddressFrom, AddressTo and TripParent are still null at this point.
            this.SetOriginalValues<Shipment>();
        }
        #endregion
    }
}

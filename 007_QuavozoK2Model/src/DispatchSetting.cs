/*
 * Maps one dispatch settings record from a DataRow onto flat properties: flags, legend switches,
 * colors kept as integers, planner sizes, warning thresholds and a zoom level. A new instance
 * starts with an empty name and description, active and not default. LoadAsSearchResult fills only
 * the ids, name and the default and active flags; Load calls it first and then reads every other
 * column. Most columns are unboxed with direct casts, so the row must hold each named column with
 * a non-null value of exactly the cast type; a handful go through Util helpers instead. Load ends
 * by rescaling the zoom level, so callers see ten times the stored value, truncated.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// OFF_Id, IsActive and IsDefault are not declared here and come from ModelBase; everything
    /// declared here is an auto-property with no validation, so values can be set directly as well
    /// as through Load.
    /// </summary>
    public class DispatchSetting : ModelBase
    {
        /// <summary>
        /// Key read by LoadAsSearchResult; it stays 0 on a new instance until a row is loaded or it
        /// is set by hand.
        /// </summary>
        public Int32 SWG_Id { get; set; }
        public String SWG_Name { get; set; }
        public String SWG_Descr { get; set; }
        public Int32 SWG_SWU_Id_ScheduledPlanningUpper { get; set; }
        public Int32 SWG_SWU_Id_ScheduledPlanningLower { get; set; }
        public Int32 SWG_SWU_Id_MissingPackage { get; set; }
        public Int32 SWG_Order { get; set; }
        /// <summary>
        /// The boolean flags from here down to the filter fallback are each read in Load with a
        /// (Boolean) cast, in the order they are declared; a bit column holding null fails that
        /// cast.
        /// </summary>
        public Boolean SWG_MultiSearch { get; set; }
        public Boolean SWG_DisplayDriverCallNumber { get; set; }
        public Boolean SWG_ValidateActions { get; set; }
        public Boolean SWG_ValidateResourceSelections { get; set; }
        public Boolean SWG_KeepExistingResource { get; set; }
        public Boolean SWG_DisplayVehicleRegNumber { get; set; }
        public Boolean SWG_DriverLogonConnectShipmentsByPrimaryResource { get; set; }
        public Boolean SWG_DriverLogonConnectShipmentsBySecondaryResource { get; set; }
        public Boolean SWG_UseShipmentDate { get; set; }
        public Boolean SWG_ShowAssociatedShipmentForResource { get; set; }
        public Boolean SWG_ShowOnlyActiveResources { get; set; }
        public Boolean SWG_ResortShipmentsInRealTime { get; set; }
        public Boolean SWG_SortDriversByVehicleType { get; set; }
        public Boolean SWG_SortVehiclesByVehicleType { get; set; }
        public Boolean SWG_ScheduledPlannerHorizontal { get; set; }
        public Boolean SWG_ScheduledPlannerDays { get; set; }
        public Boolean SWG_ScheduledPlannerExpandDays { get; set; }
        public Boolean SWG_ScheduledPlannerAnimateExpandDays { get; set; }
        public Boolean SWG_ScheduledPlannerWarnForDuplicatesVehicle { get; set; }
        public Boolean SWG_ScheduledPlannerWarnForDuplicatesEmployee { get; set; }
        public Boolean SWG_ScheduledPlannerWarnForDuplicatesContainer { get; set; }
        public Boolean SWG_ScheduledPlannerVehicleTypeBackground { get; set; }
        public Boolean SWG_ScheduledPlannerUseLogTimes { get; set; }
        public Boolean SWG_ScheduledPlannerShowAllocationDescription { get; set; }
        public Boolean SWG_ShowInvalidLogData { get; set; }
        /// <summary>
        /// Fifteen legend switches; Load sets each one from the column of the same name.
        /// </summary>
        public Boolean SWG_LegendIncludesQuantity { get; set; }
        public Boolean SWG_LegendIncludesPackageCount { get; set; }
        public Boolean SWG_LegendIncludesWeight { get; set; }
        public Boolean SWG_LegendIncludesVolume { get; set; }
        public Boolean SWG_LegendIncludesArea { get; set; }
        public Boolean SWG_LegendIncludesLoadMeter { get; set; }
        public Boolean SWG_LegendIncludesExtraDimension1 { get; set; }
        public Boolean SWG_LegendIncludesExtraDimension2 { get; set; }
        public Boolean SWG_LegendIncludesExtraDimension3 { get; set; }
        public Boolean SWG_LegendIncludesExtraDimension4 { get; set; }
        public Boolean SWG_LegendIncludesExtraDimension5 { get; set; }
        public Boolean SWG_LegendIncludesPricingWeight { get; set; }
        public Boolean SWG_LegendIncludesIncome { get; set; }
        public Boolean SWG_LegendIncludesCost { get; set; }
        public Boolean SWG_LegendIncludesResult { get; set; }
        public Boolean SWG_ShowColumnFilter { get; set; }
        public Boolean SWG_FallbackToDeliveryRegionInFilter { get; set; }
        /// <summary>
        /// Colors are kept as the raw Int32 values from the row; no conversion to a color type
        /// happens in this class.
        /// </summary>
        public Int32 SWG_ForeColorShipment { get; set; }
        public Int32 SWG_BackColorShipment { get; set; }
        public Int32 SWG_ForeColorLockedShipment { get; set; }
        public Int32 SWG_BackColorLockedShipment { get; set; }
        public Int32 SWG_DriverBackgroundColor { get; set; }
        public Int32 SWG_DriverForegroundColor { get; set; }
        public Int32 SWG_DriverLoadBackgroundColor { get; set; }
        public Int32 SWG_DriverBreakBackgroundColor { get; set; }
        public Int32 SWG_DriverLunchBackgroundColor { get; set; }
        public Int32 SWG_ForeColorMissingPackage { get; set; }
        public Int32 SWG_BackColorMissingPackage { get; set; }
        /// <summary>
        /// The only nullable color; Load fills it through Util.CheckForNullableInteger instead of
        /// the direct cast used for each other color.
        /// </summary>
        public Int32? SWG_BackColorProblem { get; set; }
        public Int32 SWG_MinutesInactiveDriver { get; set; }
        /// <summary>
        /// Both delay thresholds are nullable and, like the problem back color, are read through
        /// Util.CheckForNullableInteger rather than cast.
        /// </summary>
        public Int32? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes { get; set; }
        public Int32? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes { get; set; }
        /// <summary>
        /// The planner sizes, spacings and warning colors from here down are read with direct Int32
        /// casts; the two Mimimum names match their column names letter for letter, so renaming
        /// either side breaks the lookup in Load.
        /// </summary>
        public Int32 SWG_ScheduledPlannerResourceFontSize { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalResourceWidth { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalMinimumResourceHeight { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalResourceHeight { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalMinimumResourceWidth { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalScaleItemDayWidth { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalScaleItemHourWidth { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalScaleItemDayHeight { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalScaleItemHourHeight { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalMimimumAllocationWidth { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalMimimumAllocationHeight { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalAllocationHeight { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalAllocationWidth { get; set; }
        public Int32 SWG_ScheduledPlannerHorizontalContainerExtraWidth { get; set; }
        public Int32 SWG_ScheduledPlannerVerticalContainerExtraHeight { get; set; }
        public Int32 SWG_ScheduledPlannerLatePickupWarningColor { get; set; }
        public Int32 SWG_ScheduledPlannerLateDeliveryWarningColor { get; set; }
        public Int32 SWG_ScheduledPlannerResourceDuplicatesWarningColor { get; set; }
        /// <summary>
        /// Declared here but loaded last, each through Util.NumericOrDefault with its own fallback
        /// rather than a cast; on a new instance they are 0, not those fallbacks.
        /// </summary>
        public Int32 SWG_DriverInfoFontSize { get; set; }
        public Int32 SWG_DriverStatusFontSize { get; set; }
        public Int32 SWG_DriverBoxWidth { get; set; }
        public Int32 SWG_DriverBoxHeight { get; set; }
        /// <summary>
        /// After Load this does not hold the column value but ten times it, with the fraction
        /// dropped: a stored 1.25 ends up as 12.
        /// </summary>
        public decimal SWG_ScheduledPlannerZoomLevel { get; set; }
        /// <summary>
        /// These trip flags and the three flags after them are read by direct Boolean casts right
        /// after the first zoom read.
        /// </summary>
        public Boolean SWG_ScheduledPlannerIncludeTripSources { get; set; }
        public Boolean SWG_ScheduledPlannerIncludeTripChildren { get; set; }
        public Boolean SWG_ResourceShipmentsIncludeTripSources { get; set; }
        public Boolean SWG_ResourceShipmentsIncludeTripChildren { get; set; }
        public Boolean SWG_ChangedShipmentsBold { get; set; }
        public Boolean SWG_LoadFreightBillNumberInAutoSearch { get; set; }
        public Boolean SWG_DisableRightClickApproval { get; set; }

        /// <summary>
        /// Sets only the name, description and the two inherited flags; every number stays 0, every
        /// other flag false and each nullable property null until Load runs.
        /// </summary>
        public DispatchSetting()
        {
            this.SWG_Name = String.Empty;
            this.SWG_Descr = String.Empty;
            this.IsActive = true;
            this.IsDefault = false;
        }

        /// <summary>
        /// Reads five columns: OFF_Id, SWG_Id, the name and the default and active flags. A row
        /// without the other settings columns can go through here, but Load on the same row throws
        /// ArgumentException at the first missing column.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.SWG_Id = (int)dr["SWG_Id"];
            // A direct string cast, so a null name throws InvalidCastException; the description is
            // read through Util.CheckForNullString instead.
            this.SWG_Name = (String)dr[@"SWG_Name"];
            // Column and property names differ here: SWG_Default feeds the inherited IsDefault and
            // SWG_Active feeds IsActive.
            this.IsDefault = (Boolean)dr["SWG_Default"];
            this.IsActive = (Boolean)dr["SWG_Active"];
        }

        /// <summary>
        /// Runs LoadAsSearchResult first, then assigns the rest one by one; if a cast partway
        /// through throws, the object is left part loaded, with earlier properties already
        /// overwritten from the new row.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            this.SWG_Descr = Util.CheckForNullString(dr[@"SWG_Descr"]);
            // These three ids and the order are unboxed straight from the row, so each must be a
            // non-null int.
            this.SWG_SWU_Id_ScheduledPlanningUpper = (Int32)dr["SWG_SWU_Id_ScheduledPlanningUpper"];
            this.SWG_SWU_Id_ScheduledPlanningLower = (Int32)dr["SWG_SWU_Id_ScheduledPlanningLower"];
            this.SWG_SWU_Id_MissingPackage = (Int32)dr["SWG_SWU_Id_MissingPackage"];
            this.SWG_Order = (Int32)dr["SWG_Order"];
            this.SWG_MultiSearch = (Boolean)dr["SWG_MultiSearch"];
            this.SWG_DisplayDriverCallNumber = (Boolean)dr["SWG_DisplayDriverCallNumber"];
            this.SWG_ValidateActions = (Boolean)dr["SWG_ValidateActions"];
            this.SWG_ValidateResourceSelections = (Boolean)dr["SWG_ValidateResourceSelections"];
            this.SWG_KeepExistingResource = (Boolean)dr["SWG_KeepExistingResource"];
            this.SWG_DisplayVehicleRegNumber = (Boolean)dr["SWG_DisplayVehicleRegNumber"];
            this.SWG_DriverLogonConnectShipmentsByPrimaryResource = (Boolean)dr["SWG_DriverLogonConnectShipmentsByPrimaryResource"];
            this.SWG_DriverLogonConnectShipmentsBySecondaryResource = (Boolean)dr["SWG_DriverLogonConnectShipmentsBySecondaryResource"];
            this.SWG_UseShipmentDate = (Boolean)dr["SWG_UseShipmentDate"];
            this.SWG_ShowAssociatedShipmentForResource = (Boolean)dr["SWG_ShowAssociatedShipmentForResource"];
            this.SWG_ShowOnlyActiveResources = (Boolean)dr["SWG_ShowOnlyActiveResources"];
            this.SWG_ResortShipmentsInRealTime = (Boolean)dr["SWG_ResortShipmentsInRealTime"];
            this.SWG_SortDriversByVehicleType = (Boolean)dr["SWG_SortDriversByVehicleType"];
            this.SWG_SortVehiclesByVehicleType = (Boolean)dr["SWG_SortVehiclesByVehicleType"];
            this.SWG_ScheduledPlannerHorizontal = (Boolean)dr["SWG_ScheduledPlannerHorizontal"];
            this.SWG_ScheduledPlannerDays = (Boolean)dr["SWG_ScheduledPlannerDays"];
            this.SWG_ScheduledPlannerExpandDays = (Boolean)dr["SWG_ScheduledPlannerExpandDays"];
            this.SWG_ScheduledPlannerAnimateExpandDays = (Boolean)dr["SWG_ScheduledPlannerAnimateExpandDays"];
            this.SWG_ScheduledPlannerWarnForDuplicatesVehicle = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesVehicle"];
            this.SWG_ScheduledPlannerWarnForDuplicatesEmployee = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesEmployee"];
            this.SWG_ScheduledPlannerWarnForDuplicatesContainer = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesContainer"];
            this.SWG_ScheduledPlannerVehicleTypeBackground = (Boolean)dr["SWG_ScheduledPlannerVehicleTypeBackground"];
            this.SWG_ScheduledPlannerUseLogTimes = (Boolean)dr["SWG_ScheduledPlannerUseLogTimes"];
            this.SWG_ScheduledPlannerShowAllocationDescription = (Boolean)dr["SWG_ScheduledPlannerShowAllocationDescription"];
            this.SWG_ShowInvalidLogData = (Boolean)dr["SWG_ShowInvalidLogData"];
            this.SWG_LegendIncludesQuantity = (Boolean)dr["SWG_LegendIncludesQuantity"];
            this.SWG_LegendIncludesPackageCount = (Boolean)dr["SWG_LegendIncludesPackageCount"];
            this.SWG_LegendIncludesWeight = (Boolean)dr["SWG_LegendIncludesWeight"];
            this.SWG_LegendIncludesVolume = (Boolean)dr["SWG_LegendIncludesVolume"];
            this.SWG_LegendIncludesArea = (Boolean)dr["SWG_LegendIncludesArea"];
            this.SWG_LegendIncludesLoadMeter = (Boolean)dr["SWG_LegendIncludesLoadMeter"];
            this.SWG_LegendIncludesExtraDimension1 = (Boolean)dr["SWG_LegendIncludesExtraDimension1"];
            this.SWG_LegendIncludesExtraDimension2 = (Boolean)dr["SWG_LegendIncludesExtraDimension2"];
            this.SWG_LegendIncludesExtraDimension3 = (Boolean)dr["SWG_LegendIncludesExtraDimension3"];
            this.SWG_LegendIncludesExtraDimension4 = (Boolean)dr["SWG_LegendIncludesExtraDimension4"];
            this.SWG_LegendIncludesExtraDimension5 = (Boolean)dr["SWG_LegendIncludesExtraDimension5"];
            this.SWG_LegendIncludesPricingWeight = (Boolean)dr["SWG_LegendIncludesPricingWeight"];
            this.SWG_LegendIncludesIncome = (Boolean)dr["SWG_LegendIncludesIncome"];
            this.SWG_LegendIncludesCost = (Boolean)dr["SWG_LegendIncludesCost"];
            this.SWG_LegendIncludesResult = (Boolean)dr["SWG_LegendIncludesResult"];
            this.SWG_ShowColumnFilter = (Boolean)dr["SWG_ShowColumnFilter"];
            this.SWG_FallbackToDeliveryRegionInFilter = (Boolean)dr["SWG_FallbackToDeliveryRegionInFilter"];
            // The eleven shipment, driver and missing-package colors are cast directly, so each
            // column must be a non-null int.
            this.SWG_ForeColorShipment = (Int32)dr["SWG_ForeColorShipment"];
            this.SWG_BackColorShipment = (Int32)dr["SWG_BackColorShipment"];
            this.SWG_ForeColorLockedShipment = (Int32)dr["SWG_ForeColorLockedShipment"];
            this.SWG_BackColorLockedShipment = (Int32)dr["SWG_BackColorLockedShipment"];
            this.SWG_DriverBackgroundColor = (Int32)dr["SWG_DriverBackgroundColor"];
            this.SWG_DriverForegroundColor = (Int32)dr["SWG_DriverForegroundColor"];
            this.SWG_DriverLoadBackgroundColor = (Int32)dr["SWG_DriverLoadBackgroundColor"];
            this.SWG_DriverBreakBackgroundColor = (Int32)dr["SWG_DriverBreakBackgroundColor"];
            this.SWG_DriverLunchBackgroundColor = (Int32)dr["SWG_DriverLunchBackgroundColor"];
            this.SWG_ForeColorMissingPackage = (Int32)dr["SWG_ForeColorMissingPackage"];
            this.SWG_BackColorMissingPackage = (Int32)dr["SWG_BackColorMissingPackage"];
            this.SWG_BackColorProblem = Util.CheckForNullableInteger(dr["SWG_BackColorProblem"]);
            // Cast directly, so unlike the two delay thresholds read next this value must be
            // present.
            this.SWG_MinutesInactiveDriver = (Int32)dr["SWG_MinutesInactiveDriver"];
            this.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes = Util.CheckForNullableInteger(dr["SWG_ScheduledPlannerWarnAfterPickupDelayMinutes"]);
            this.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes = Util.CheckForNullableInteger(dr["SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes"]);
            this.SWG_ScheduledPlannerResourceFontSize = (Int32)dr["SWG_ScheduledPlannerResourceFontSize"];
            this.SWG_ScheduledPlannerHorizontalResourceWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalResourceWidth"];
            this.SWG_ScheduledPlannerHorizontalMinimumResourceHeight = (Int32)dr["SWG_ScheduledPlannerHorizontalMinimumResourceHeight"];
            this.SWG_ScheduledPlannerVerticalResourceHeight = (Int32)dr["SWG_ScheduledPlannerVerticalResourceHeight"];
            this.SWG_ScheduledPlannerVerticalMinimumResourceWidth = (Int32)dr["SWG_ScheduledPlannerVerticalMinimumResourceWidth"];
            this.SWG_ScheduledPlannerHorizontalScaleItemDayWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalScaleItemDayWidth"];
            this.SWG_ScheduledPlannerHorizontalScaleItemHourWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalScaleItemHourWidth"];
            this.SWG_ScheduledPlannerVerticalScaleItemDayHeight = (Int32)dr["SWG_ScheduledPlannerVerticalScaleItemDayHeight"];
            this.SWG_ScheduledPlannerVerticalScaleItemHourHeight = (Int32)dr["SWG_ScheduledPlannerVerticalScaleItemHourHeight"];
            this.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalMimimumAllocationWidth"];
            this.SWG_ScheduledPlannerVerticalMimimumAllocationHeight = (Int32)dr["SWG_ScheduledPlannerVerticalMimimumAllocationHeight"];
            this.SWG_ScheduledPlannerHorizontalAllocationHeight = (Int32)dr["SWG_ScheduledPlannerHorizontalAllocationHeight"];
            this.SWG_ScheduledPlannerVerticalAllocationWidth = (Int32)dr["SWG_ScheduledPlannerVerticalAllocationWidth"];
            this.SWG_ScheduledPlannerHorizontalContainerExtraWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalContainerExtraWidth"];
            this.SWG_ScheduledPlannerVerticalContainerExtraHeight = (Int32)dr["SWG_ScheduledPlannerVerticalContainerExtraHeight"];
            this.SWG_ScheduledPlannerLatePickupWarningColor = (Int32)dr["SWG_ScheduledPlannerLatePickupWarningColor"];
            this.SWG_ScheduledPlannerLateDeliveryWarningColor = (Int32)dr["SWG_ScheduledPlannerLateDeliveryWarningColor"];
            this.SWG_ScheduledPlannerResourceDuplicatesWarningColor = (Int32)dr["SWG_ScheduledPlannerResourceDuplicatesWarningColor"];
            // This first read needs a non-null decimal, and whatever it sets is replaced by the
            // rescaled value at the end of Load.
            this.SWG_ScheduledPlannerZoomLevel = (decimal)dr["SWG_ScheduledPlannerZoomLevel"];
            this.SWG_ScheduledPlannerIncludeTripSources = (Boolean)dr["SWG_ScheduledPlannerIncludeTripSources"];
            this.SWG_ScheduledPlannerIncludeTripChildren = (Boolean)dr["SWG_ScheduledPlannerIncludeTripChildren"];
            this.SWG_ResourceShipmentsIncludeTripSources = (Boolean)dr["SWG_ResourceShipmentsIncludeTripSources"];
            this.SWG_ResourceShipmentsIncludeTripChildren = (Boolean)dr["SWG_ResourceShipmentsIncludeTripChildren"];
            this.SWG_ChangedShipmentsBold = (Boolean)dr["SWG_ChangedShipmentsBold"];
            this.SWG_LoadFreightBillNumberInAutoSearch = (Boolean)dr["SWG_LoadFreightBillNumberInAutoSearch"];
            this.SWG_DisableRightClickApproval = (Boolean)dr["SWG_DisableRightClickApproval"];
            // Util.NumericOrDefault receives 8 here; the status font, box width and box height
            // below pass 7, 34 and 30.
            this.SWG_DriverInfoFontSize = Util.NumericOrDefault(dr["SWG_DriverInfoFontSize"], 8);
            this.SWG_DriverStatusFontSize = Util.NumericOrDefault(dr["SWG_DriverStatusFontSize"], 7);
            this.SWG_DriverBoxWidth = Util.NumericOrDefault(dr["SWG_DriverBoxWidth"], 34);
            this.SWG_DriverBoxHeight = Util.NumericOrDefault(dr["SWG_DriverBoxHeight"], 30);
            // Reads the zoom column again, multiplies by ten and casts to int, which drops the
            // fraction toward zero: 1.25 gives 12.5, then 12; -0.35 gives -3.5, then -3. A product
            // outside the Int32 range throws OverflowException, since decimal to int conversion
            // checks range.
            this.SWG_ScheduledPlannerZoomLevel = (decimal)(int)((decimal)dr["SWG_ScheduledPlannerZoomLevel"]*10);
        }
    }
}

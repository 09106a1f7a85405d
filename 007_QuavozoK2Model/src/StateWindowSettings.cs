/*
 * Holds one SWG_ settings record: ids, ordering, many on/off switches, Int32 values named as
 * colours, planner sizes, Decimal font and box sizes, plus a name and description. Load fills
 * every scalar property from a single DataRow; LoadAsSearchResult reads nothing here, so the call
 * Load makes to it first has no effect. The four child lists of panes, schedule view statuses,
 * user driver rows and office selections are created empty by the constructor and are never
 * touched by Load, so they stay empty unless other code adds items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowSettings : ModelBase
    {
        public Int32 SWG_Id { get; set; }
        /// <summary>
        /// The three SWU_Id properties are plain Int32, so Load requires a value in each column;
        /// nothing behind these ids is loaded by this class.
        /// </summary>
        public Int32 SWG_SWU_Id_ScheduledPlanningUpper { get; set; }
        public Int32 SWG_SWU_Id_ScheduledPlanningLower { get; set; }
        public Int32 SWG_SWU_Id_MissingPackage { get; set; }
        public Int32 SWG_Order { get; set; }
        /// <summary>
        /// Each Boolean switch is unboxed directly in Load, so its column must hold a non-null
        /// Boolean; DBNull throws InvalidCastException.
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
        /// The fifteen LegendIncludes flags are independent of each other; nothing in this class
        /// requires any of them to be set.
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
        /// Colour properties are kept as raw Int32 values; this class does no conversion, so
        /// whatever number the column holds is what callers get.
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
        /// Unlike the other colour properties this one is Int32?, so it can hold null, which the
        /// plain Int32 colours cannot.
        /// </summary>
        public Int32? SWG_BackColorProblem { get; set; }
        public Int32 SWG_MinutesInactiveDriver { get; set; }
        /// <summary>
        /// Nullable minute thresholds, so callers have to treat null separately from zero; the type
        /// keeps the two apart.
        /// </summary>
        public Int32? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes { get; set; }
        public Int32? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes { get; set; }
        /// <summary>
        /// Scheduled planner sizes come in Horizontal and Vertical pairs, for example
        /// HorizontalResourceWidth against VerticalResourceHeight; all are plain Int32 with no
        /// range check, so zero or negative values pass through unchanged.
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
        /// <summary>
        /// Load looks these two up by exactly the same spelling as the property names, so the
        /// column strings must stay as written for the lookup to succeed.
        /// </summary>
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
        /// Both start as String.Empty from the constructor; after Load the name is whatever the row
        /// holds, and Load throws if that value is DBNull.
        /// </summary>
        public String SWG_Name { get; set; }
        public String SWG_Descr { get; set; }
        /// <summary>
        /// Font and box sizes and the zoom level are Decimal, so their columns must unbox to
        /// Decimal exactly; a float or double column throws InvalidCastException.
        /// </summary>
        public Decimal SWG_DriverInfoFontSize { get; set; }
        public Decimal SWG_DriverStatusFontSize { get; set; }
        public Decimal SWG_DriverBoxWidth { get; set; }
        public Decimal SWG_DriverBoxHeight { get; set; }
        public Decimal SWG_ScheduledPlannerZoomLevel { get; set; }
        public Boolean SWG_ScheduledPlannerIncludeTripSources { get; set; }
        public Boolean SWG_ScheduledPlannerIncludeTripChildren { get; set; }
        public Boolean SWG_ResourceShipmentsIncludeTripSources { get; set; }
        public Boolean SWG_ResourceShipmentsIncludeTripChildren { get; set; }
        public Boolean SWG_ChangedShipmentsBold { get; set; }
        public Boolean SWG_LoadFreightBillNumberInAutoSearch { get; set; }
        /// <summary>
        /// SWG_Default and SWG_Active are plain row values; SWG_Active is separate from the
        /// inherited IsActive, which only the constructor sets in this class.
        /// </summary>
        public Boolean SWG_Default { get; set; }
        public Boolean SWG_Active { get; set; }
        public Boolean SWG_DisableRightClickApproval { get; set; }
        /// <summary>
        /// Child collections: created empty by the constructor and left untouched by Load, so
        /// loading a record again keeps whatever items were already added.
        /// </summary>
        public List<StateWindowPane> StateWindowPanes { get; set; }
        public List<StateWindowScheduleViewStatus> StateWindowScheduleViewStatuses { get; set; }
        public List<StateWindowUserDriverRow> StateWindowUserDriverRows { get; set; }
        public List<StateWindowOfficeSelection> StateWindowOfficeSelections { get; set; }

        /// <summary>
        /// Gives a new record non-null strings and lists; every other property keeps its default 0,
        /// false or null until Load runs.
        /// </summary>
        public StateWindowSettings()
        {
            IsActive = true;
            SWG_Name = String.Empty;
            SWG_Descr = String.Empty;
            IsActive = true;
            StateWindowPanes = new List<StateWindowPane>();
            StateWindowScheduleViewStatuses = new List<StateWindowScheduleViewStatus>();
            StateWindowUserDriverRows = new List<StateWindowUserDriverRow>();
            StateWindowOfficeSelections = new List<StateWindowOfficeSelection>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Reads each column by name with no existence check: a missing column makes the DataRow
        /// indexer throw ArgumentException, and DBNull or a wrongly typed value in any directly
        /// cast column throws InvalidCastException. Assignments run in order, so a failure partway
        /// leaves earlier properties set and later ones at their previous values.
        /// </summary>
        public void Load(DataRow dr)
        {
            // LoadAsSearchResult is empty in this class, so this call changes nothing, unlike the
            // models where it reads OFF_Id first.
            LoadAsSearchResult(dr);
            // SWG_Id is read first, so a row without a usable id fails before any other property
            // changes.
            SWG_Id = (Int32)dr["SWG_Id"];
            // For example, a row whose SWG_SWU_Id_ScheduledPlanningLower is DBNull sets SWG_Id and
            // the Upper id, then throws on the next line before SWG_MissingPackage and SWG_Order
            // are read.
            SWG_SWU_Id_ScheduledPlanningUpper = (Int32)dr["SWG_SWU_Id_ScheduledPlanningUpper"];
            SWG_SWU_Id_ScheduledPlanningLower = (Int32)dr["SWG_SWU_Id_ScheduledPlanningLower"];
            SWG_SWU_Id_MissingPackage = (Int32)dr["SWG_SWU_Id_MissingPackage"];
            SWG_Order = (Int32)dr["SWG_Order"];
            // The Boolean columns are unboxed directly, so a column typed as an integer holding 0
            // or 1 throws rather than converting.
            SWG_MultiSearch = (Boolean)dr["SWG_MultiSearch"];
            SWG_DisplayDriverCallNumber = (Boolean)dr["SWG_DisplayDriverCallNumber"];
            SWG_ValidateActions = (Boolean)dr["SWG_ValidateActions"];
            SWG_ValidateResourceSelections = (Boolean)dr["SWG_ValidateResourceSelections"];
            SWG_KeepExistingResource = (Boolean)dr["SWG_KeepExistingResource"];
            SWG_DisplayVehicleRegNumber = (Boolean)dr["SWG_DisplayVehicleRegNumber"];
            SWG_DriverLogonConnectShipmentsByPrimaryResource = (Boolean)dr["SWG_DriverLogonConnectShipmentsByPrimaryResource"];
            SWG_DriverLogonConnectShipmentsBySecondaryResource = (Boolean)dr["SWG_DriverLogonConnectShipmentsBySecondaryResource"];
            SWG_UseShipmentDate = (Boolean)dr["SWG_UseShipmentDate"];
            SWG_ShowAssociatedShipmentForResource = (Boolean)dr["SWG_ShowAssociatedShipmentForResource"];
            SWG_ShowOnlyActiveResources = (Boolean)dr["SWG_ShowOnlyActiveResources"];
            SWG_ResortShipmentsInRealTime = (Boolean)dr["SWG_ResortShipmentsInRealTime"];
            SWG_SortDriversByVehicleType = (Boolean)dr["SWG_SortDriversByVehicleType"];
            SWG_SortVehiclesByVehicleType = (Boolean)dr["SWG_SortVehiclesByVehicleType"];
            SWG_ScheduledPlannerHorizontal = (Boolean)dr["SWG_ScheduledPlannerHorizontal"];
            SWG_ScheduledPlannerDays = (Boolean)dr["SWG_ScheduledPlannerDays"];
            SWG_ScheduledPlannerExpandDays = (Boolean)dr["SWG_ScheduledPlannerExpandDays"];
            SWG_ScheduledPlannerAnimateExpandDays = (Boolean)dr["SWG_ScheduledPlannerAnimateExpandDays"];
            SWG_ScheduledPlannerWarnForDuplicatesVehicle = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesVehicle"];
            SWG_ScheduledPlannerWarnForDuplicatesEmployee = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesEmployee"];
            SWG_ScheduledPlannerWarnForDuplicatesContainer = (Boolean)dr["SWG_ScheduledPlannerWarnForDuplicatesContainer"];
            SWG_ScheduledPlannerVehicleTypeBackground = (Boolean)dr["SWG_ScheduledPlannerVehicleTypeBackground"];
            SWG_ScheduledPlannerUseLogTimes = (Boolean)dr["SWG_ScheduledPlannerUseLogTimes"];
            SWG_ScheduledPlannerShowAllocationDescription = (Boolean)dr["SWG_ScheduledPlannerShowAllocationDescription"];
            SWG_ShowInvalidLogData = (Boolean)dr["SWG_ShowInvalidLogData"];
            SWG_LegendIncludesQuantity = (Boolean)dr["SWG_LegendIncludesQuantity"];
            SWG_LegendIncludesPackageCount = (Boolean)dr["SWG_LegendIncludesPackageCount"];
            SWG_LegendIncludesWeight = (Boolean)dr["SWG_LegendIncludesWeight"];
            SWG_LegendIncludesVolume = (Boolean)dr["SWG_LegendIncludesVolume"];
            SWG_LegendIncludesArea = (Boolean)dr["SWG_LegendIncludesArea"];
            SWG_LegendIncludesLoadMeter = (Boolean)dr["SWG_LegendIncludesLoadMeter"];
            SWG_LegendIncludesExtraDimension1 = (Boolean)dr["SWG_LegendIncludesExtraDimension1"];
            SWG_LegendIncludesExtraDimension2 = (Boolean)dr["SWG_LegendIncludesExtraDimension2"];
            SWG_LegendIncludesExtraDimension3 = (Boolean)dr["SWG_LegendIncludesExtraDimension3"];
            SWG_LegendIncludesExtraDimension4 = (Boolean)dr["SWG_LegendIncludesExtraDimension4"];
            SWG_LegendIncludesExtraDimension5 = (Boolean)dr["SWG_LegendIncludesExtraDimension5"];
            SWG_LegendIncludesPricingWeight = (Boolean)dr["SWG_LegendIncludesPricingWeight"];
            SWG_LegendIncludesIncome = (Boolean)dr["SWG_LegendIncludesIncome"];
            SWG_LegendIncludesCost = (Boolean)dr["SWG_LegendIncludesCost"];
            SWG_LegendIncludesResult = (Boolean)dr["SWG_LegendIncludesResult"];
            SWG_ShowColumnFilter = (Boolean)dr["SWG_ShowColumnFilter"];
            SWG_FallbackToDeliveryRegionInFilter = (Boolean)dr["SWG_FallbackToDeliveryRegionInFilter"];
            SWG_ForeColorShipment = (Int32)dr["SWG_ForeColorShipment"];
            SWG_BackColorShipment = (Int32)dr["SWG_BackColorShipment"];
            SWG_ForeColorLockedShipment = (Int32)dr["SWG_ForeColorLockedShipment"];
            SWG_BackColorLockedShipment = (Int32)dr["SWG_BackColorLockedShipment"];
            SWG_DriverBackgroundColor = (Int32)dr["SWG_DriverBackgroundColor"];
            SWG_DriverForegroundColor = (Int32)dr["SWG_DriverForegroundColor"];
            SWG_DriverLoadBackgroundColor = (Int32)dr["SWG_DriverLoadBackgroundColor"];
            SWG_DriverBreakBackgroundColor = (Int32)dr["SWG_DriverBreakBackgroundColor"];
            SWG_DriverLunchBackgroundColor = (Int32)dr["SWG_DriverLunchBackgroundColor"];
            SWG_ForeColorMissingPackage = (Int32)dr["SWG_ForeColorMissingPackage"];
            SWG_BackColorMissingPackage = (Int32)dr["SWG_BackColorMissingPackage"];
            // The one colour read through Util.CheckForNullableInteger, matching its Int32?
            // property.
            SWG_BackColorProblem = Util.CheckForNullableInteger(dr["SWG_BackColorProblem"]);
            SWG_MinutesInactiveDriver = (Int32)dr["SWG_MinutesInactiveDriver"];
            // Both delay thresholds go through the same helper into Int32? properties, while
            // SWG_MinutesInactiveDriver above is cast directly and must be present.
            SWG_ScheduledPlannerWarnAfterPickupDelayMinutes = Util.CheckForNullableInteger(dr["SWG_ScheduledPlannerWarnAfterPickupDelayMinutes"]);
            SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes = Util.CheckForNullableInteger(dr["SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes"]);
            // No dimension is checked against its Horizontal or Vertical partner here; each column
            // is copied independently.
            SWG_ScheduledPlannerResourceFontSize = (Int32)dr["SWG_ScheduledPlannerResourceFontSize"];
            SWG_ScheduledPlannerHorizontalResourceWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalResourceWidth"];
            SWG_ScheduledPlannerHorizontalMinimumResourceHeight = (Int32)dr["SWG_ScheduledPlannerHorizontalMinimumResourceHeight"];
            SWG_ScheduledPlannerVerticalResourceHeight = (Int32)dr["SWG_ScheduledPlannerVerticalResourceHeight"];
            SWG_ScheduledPlannerVerticalMinimumResourceWidth = (Int32)dr["SWG_ScheduledPlannerVerticalMinimumResourceWidth"];
            SWG_ScheduledPlannerHorizontalScaleItemDayWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalScaleItemDayWidth"];
            SWG_ScheduledPlannerHorizontalScaleItemHourWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalScaleItemHourWidth"];
            SWG_ScheduledPlannerVerticalScaleItemDayHeight = (Int32)dr["SWG_ScheduledPlannerVerticalScaleItemDayHeight"];
            SWG_ScheduledPlannerVerticalScaleItemHourHeight = (Int32)dr["SWG_ScheduledPlannerVerticalScaleItemHourHeight"];
            SWG_ScheduledPlannerHorizontalMimimumAllocationWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalMimimumAllocationWidth"];
            SWG_ScheduledPlannerVerticalMimimumAllocationHeight = (Int32)dr["SWG_ScheduledPlannerVerticalMimimumAllocationHeight"];
            SWG_ScheduledPlannerHorizontalAllocationHeight = (Int32)dr["SWG_ScheduledPlannerHorizontalAllocationHeight"];
            SWG_ScheduledPlannerVerticalAllocationWidth = (Int32)dr["SWG_ScheduledPlannerVerticalAllocationWidth"];
            SWG_ScheduledPlannerHorizontalContainerExtraWidth = (Int32)dr["SWG_ScheduledPlannerHorizontalContainerExtraWidth"];
            SWG_ScheduledPlannerVerticalContainerExtraHeight = (Int32)dr["SWG_ScheduledPlannerVerticalContainerExtraHeight"];
            SWG_ScheduledPlannerLatePickupWarningColor = (Int32)dr["SWG_ScheduledPlannerLatePickupWarningColor"];
            SWG_ScheduledPlannerLateDeliveryWarningColor = (Int32)dr["SWG_ScheduledPlannerLateDeliveryWarningColor"];
            SWG_ScheduledPlannerResourceDuplicatesWarningColor = (Int32)dr["SWG_ScheduledPlannerResourceDuplicatesWarningColor"];
            // The name is cast directly; a null description falls back to String.Empty.
            SWG_Name = (String)dr["SWG_Name"];
            SWG_Descr = Util.CheckForNullString(dr["SWG_Descr"]);
            // The Decimal casts require decimal-typed columns, and the five values are copied
            // without rounding.
            SWG_DriverInfoFontSize = (Decimal)dr["SWG_DriverInfoFontSize"];
            SWG_DriverStatusFontSize = (Decimal)dr["SWG_DriverStatusFontSize"];
            SWG_DriverBoxWidth = (Decimal)dr["SWG_DriverBoxWidth"];
            SWG_DriverBoxHeight = (Decimal)dr["SWG_DriverBoxHeight"];
            SWG_ScheduledPlannerZoomLevel = (Decimal)dr["SWG_ScheduledPlannerZoomLevel"];
            // The trip source and trip children flags exist separately for the scheduled planner
            // and for resource shipments, so each pair is loaded independently.
            SWG_ScheduledPlannerIncludeTripSources = (Boolean)dr["SWG_ScheduledPlannerIncludeTripSources"];
            SWG_ScheduledPlannerIncludeTripChildren = (Boolean)dr["SWG_ScheduledPlannerIncludeTripChildren"];
            SWG_ResourceShipmentsIncludeTripSources = (Boolean)dr["SWG_ResourceShipmentsIncludeTripSources"];
            SWG_ResourceShipmentsIncludeTripChildren = (Boolean)dr["SWG_ResourceShipmentsIncludeTripChildren"];
            SWG_ChangedShipmentsBold = (Boolean)dr["SWG_ChangedShipmentsBold"];
            SWG_LoadFreightBillNumberInAutoSearch = (Boolean)dr["SWG_LoadFreightBillNumberInAutoSearch"];
            // Assignment order here differs from the declaration order; it has no effect on the
            // result, since each line writes a different property.
            SWG_DisableRightClickApproval = (Boolean)dr["SWG_DisableRightClickApproval"];
            SWG_Default = (Boolean)dr["SWG_Default"];
            SWG_Active = (Boolean)dr["SWG_Active"];
        }
    }
}

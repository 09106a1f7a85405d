/*
 * Carries every editable field of a settings group as one flat set of auto-properties, keyed by
 * OFF_Id and SWG_Id. The members fall into SWU_Id links, bool switches, int colors, sizes and
 * minutes, decimal font and box sizes, and two strings. Nothing here checks ranges or nulls, and a
 * new instance holds 0, false or null in each member until a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class SettingsGroupSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        /// <summary>
        /// The three SWG_SWU_Id members are plain ints, not nullable, so one a caller never sets
        /// holds 0 rather than an absent value.
        /// </summary>
        public int SWG_SWU_Id_ScheduledPlanningUpper { get; set; }
        public int SWG_SWU_Id_ScheduledPlanningLower { get; set; }
        public int SWG_SWU_Id_MissingPackages { get; set; }
        /// <summary>
        /// The bool switches start here; an unset switch holds false, which cannot be told apart
        /// from one set to false.
        /// </summary>
        public bool SWG_MultiSearch { get; set; }
        public bool SWG_DisplayDriverCallNumber { get; set; }
        public bool SWG_DisplayVehicleRegNumber { get; set; }
        public bool SWG_DriverLogonConnectShipmentsByPrimaryResource { get; set; }
        public bool SWG_DriverLogonConnectShipmentsBySecondaryResource { get; set; }
        public bool SWG_UseShipmentDate { get; set; }
        public bool SWG_ShowAssociatedShipmentForResource { get; set; }
        public bool SWG_ValidateActions { get; set; }
        public bool SWG_ValidateResourceSelections { get; set; }
        public bool SWG_KeepExistingResource { get; set; }
        public bool SWG_ShowOnlyActiveResources { get; set; }
        public bool SWG_ResortShipmentsInRealTime { get; set; }
        public bool SWG_SortDriversByVehicleType { get; set; }
        public bool SWG_SortVehiclesByVehicleType { get; set; }
        public bool SWG_ScheduledPlannerHorizontal { get; set; }
        public bool SWG_ScheduledPlannerDays { get; set; }
        public bool SWG_ScheduledPlannerExpandDays { get; set; }
        public bool SWG_ScheduledPlannerAnimateExpandDays { get; set; }
        public bool SWG_ScheduledPlannerWarnForDuplicatesVehicle { get; set; }
        public bool SWG_ScheduledPlannerWarnForDuplicatesEmployee { get; set; }
        public bool SWG_ScheduledPlannerWarnForDuplicatesContainer { get; set; }
        public bool SWG_ScheduledPlannerVehicleTypeBackground { get; set; }
        public bool SWG_ScheduledPlannerUseLogTimes { get; set; }
        public bool SWG_ScheduledPlannerShowAllocationDescription { get; set; }
        public bool SWG_ShowInvalidLogData { get; set; }
        /// <summary>
        /// The Legend switches, Quantity through Result, are independent flags, and the five
        /// ExtraDimension switches are numbered 1 to 5 as separate members with no collection
        /// behind them.
        /// </summary>
        public bool SWG_LegendIncludesQuantity { get; set; }
        public bool SWG_LegendIncludesPackageCount { get; set; }
        public bool SWG_LegendIncludesWeight { get; set; }
        public bool SWG_LegendIncludesVolume { get; set; }
        public bool SWG_LegendIncludesArea { get; set; }
        public bool SWG_LegendIncludesLoadMeter { get; set; }
        public bool SWG_LegendIncludesExtraDimension1 { get; set; }
        public bool SWG_LegendIncludesExtraDimension2 { get; set; }
        public bool SWG_LegendIncludesExtraDimension3 { get; set; }
        public bool SWG_LegendIncludesExtraDimension4 { get; set; }
        public bool SWG_LegendIncludesExtraDimension5 { get; set; }
        public bool SWG_LegendIncludesPricingWeight { get; set; }
        public bool SWG_LegendIncludesIncome { get; set; }
        public bool SWG_LegendIncludesCost { get; set; }
        public bool SWG_LegendIncludesResult { get; set; }
        public bool SWG_ShowColumnFilter { get; set; }
        public bool SWG_FallbackToDeliveryRegionInFilter { get; set; }
        /// <summary>
        /// Colors are held as plain int, not a color type, and no range is enforced here; mapping
        /// the int to a color is left to whatever code reads it.
        /// </summary>
        public int SWG_ForeColorShipment { get; set; }
        public int SWG_BackColorShipment { get; set; }
        public int SWG_ForeColorLockedShipment { get; set; }
        public int SWG_BackColorLockedShipment { get; set; }
        public int SWG_DriverBackgroundColor { get; set; }
        public int SWG_DriverForegroundColor { get; set; }
        public int SWG_DriverLoadBackgroundColor { get; set; }
        public int SWG_DriverBreakBackgroundColor { get; set; }
        public int SWG_DriverLunchBackgroundColor { get; set; }
        public int SWG_ForeColorMissingPackage { get; set; }
        public int SWG_BackColorMissingPackage { get; set; }
        /// <summary>
        /// SWG_BackColorProblem is the only nullable color, so null here differs from 0, which the
        /// other color members hold when unset.
        /// </summary>
        public int? SWG_BackColorProblem { get; set; }
        public int SWG_MinutesInactiveDriver { get; set; }
        /// <summary>
        /// The two delay-minute warnings are int?, so null is a state distinct from 0 minutes;
        /// SWG_MinutesInactiveDriver above is a plain int with no such state.
        /// </summary>
        public int? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes { get; set; }
        public int? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes { get; set; }
        /// <summary>
        /// The planner sizes below are plain ints with no minimum or maximum check, and most
        /// measures come as a Horizontal and Vertical pair.
        /// </summary>
        public int SWG_ScheduledPlannerResourceFontSize { get; set; }
        public int SWG_ScheduledPlannerHorizontalResourceWidth { get; set; }
        public int SWG_ScheduledPlannerHorizontalMinimumResourceHeight { get; set; }
        public int SWG_ScheduledPlannerVerticalResourceHeight { get; set; }
        public int SWG_ScheduledPlannerVerticalMinimumResourceWidth { get; set; }
        public int SWG_ScheduledPlannerHorizontalScaleItemDayWidth { get; set; }
        public int SWG_ScheduledPlannerHorizontalScaleItemHourWidth { get; set; }
        public int SWG_ScheduledPlannerVerticalScaleItemDayHeight { get; set; }
        public int SWG_ScheduledPlannerVerticalScaleItemHourHeight { get; set; }
        /// <summary>
        /// The Mimimum spelling is part of these two member names, so callers and any name-based
        /// binding must use it as written.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalMimimumAllocationWidth { get; set; }
        public int SWG_ScheduledPlannerVerticalMimimumAllocationHeight { get; set; }
        public int SWG_ScheduledPlannerHorizontalAllocationHeight { get; set; }
        public int SWG_ScheduledPlannerVerticalAllocationWidth { get; set; }
        public int SWG_ScheduledPlannerHorizontalContainerExtraWidth { get; set; }
        public int SWG_ScheduledPlannerVerticalContainerExtraHeight { get; set; }
        public int SWG_ScheduledPlannerLatePickupWarningColor { get; set; }
        public int SWG_ScheduledPlannerLateDeliveryWarningColor { get; set; }
        public int SWG_ScheduledPlannerResourceDuplicatesWarningColor { get; set; }
        /// <summary>
        /// These five use decimal rather than int, so fractional values such as 8.5 are kept
        /// exactly.
        /// </summary>
        public decimal SWG_DriverInfoFontSize { get; set; }
        public decimal SWG_DriverStatusFontSize { get; set; }
        public decimal SWG_DriverBoxWidth { get; set; }
        public decimal SWG_DriverBoxHeight { get; set; }
        public decimal SWG_ScheduledPlannerZoomLevel { get; set; }
        /// <summary>
        /// Inclusion of trip sources and children is set twice, once for the scheduled planner and
        /// once for resource shipments, and each of the four is independent.
        /// </summary>
        public bool SWG_ScheduledPlannerIncludeTripSources { get; set; }
        public bool SWG_ScheduledPlannerIncludeTripChildren { get; set; }
        public bool SWG_ResourceShipmentsIncludeTripSources { get; set; }
        public bool SWG_ResourceShipmentsIncludeTripChildren { get; set; }
        public bool SWG_ChangedShipmentsBold { get; set; }
        public bool SWG_LoadFreightBillNumberInAutoSearch { get; set; }
        /// <summary>
        /// SWG_Name and SWG_Descr are the only strings and stay null unless set.
        /// </summary>
        public string SWG_Name { get; set; }
        public string SWG_Descr { get; set; }
        /// <summary>
        /// Though it follows the strings, this is a bool switch like those above and defaults to
        /// false.
        /// </summary>
        public bool SWG_DisableRightClickApproval { get; set; }
    }
}

/*
 * Holds one state-window settings record read from a DataRow. LoadAsSearchResult copies each SWG_
 * column into its property with an unboxing cast. The three nullable integers go through a helper
 * instead, and the description uses an as-cast. Load and the DataRow constructor both delegate to
 * LoadAsSearchResult, so they fill the same properties in the same order. Id, Order, Name,
 * IsDefault, IsActive and OFF_Id are not declared in this class; they are set from SWG_Id,
 * SWG_Order, SWG_Name, SWG_Default, SWG_Active and the OFF_Id argument. The parameterless
 * constructor leaves every property at its type default.
 */
namespace Quavozo.K2.Model.Cache {
   public class StateWindowSettings : CacheItemModelBase {


      /// <summary>
      /// These three ids are read with direct (int) casts, so each column must hold a boxed Int32.
      /// Unboxing needs the exact type, so a value of 5 stored as Int16 fails with
      /// InvalidCastException even though it fits. A DBNull fails the same way.
      /// </summary>
      public int SWG_SWU_Id_ScheduledPlanningUpper { get; set; } // NOT NULL
      public int SWG_SWU_Id_ScheduledPlanningLower { get; set; } // NOT NULL
      public int SWG_SWU_Id_MissingPackage { get; set; } // NOT NULL
      /// <summary>
      /// Every bool from here to SWG_FallbackToDeliveryRegionInFilter is filled with a (bool) cast.
      /// A DBNull in any of these columns throws InvalidCastException, and the properties assigned
      /// before it keep their new values.
      /// </summary>
      public bool SWG_MultiSearch { get; set; } // NOT NULL
      public bool SWG_DisplayDriverCallNumber { get; set; } // NOT NULL
      public bool SWG_ValidateActions { get; set; } // NOT NULL
      public bool SWG_ValidateResourceSelections { get; set; } // NOT NULL
      public bool SWG_KeepExistingResource { get; set; } // NOT NULL
      public bool SWG_DisplayVehicleRegNumber { get; set; } // NOT NULL
      public bool SWG_DriverLogonConnectShipmentsByPrimaryResource { get; set; } // NOT NULL
      public bool SWG_DriverLogonConnectShipmentsBySecondaryResource { get; set; } // NOT NULL
      public bool SWG_UseShipmentDate { get; set; } // NOT NULL
      public bool SWG_ShowAssociatedShipmentForResource { get; set; } // NOT NULL
      public bool SWG_ShowOnlyActiveResources { get; set; } // NOT NULL
      public bool SWG_ResortShipmentsInRealTime { get; set; } // NOT NULL
      public bool SWG_SortDriversByVehicleType { get; set; } // NOT NULL
      public bool SWG_SortVehiclesByVehicleType { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerHorizontal { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerDays { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerExpandDays { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerAnimateExpandDays { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerWarnForDuplicatesVehicle { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerWarnForDuplicatesEmployee { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerWarnForDuplicatesContainer { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerVehicleTypeBackground { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerUseLogTimes { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerShowAllocationDescription { get; set; } // NOT NULL
      public bool SWG_ShowInvalidLogData { get; set; } // NOT NULL
      public bool SWG_LegendIncludesQuantity { get; set; } // NOT NULL
      public bool SWG_LegendIncludesPackageCount { get; set; } // NOT NULL
      /// <summary>
      /// The legend flags are independent booleans. Nothing in this class checks them against each
      /// other, so any combination from the row is kept as loaded, including all false.
      /// </summary>
      public bool SWG_LegendIncludesWeight { get; set; } // NOT NULL
      public bool SWG_LegendIncludesVolume { get; set; } // NOT NULL
      public bool SWG_LegendIncludesArea { get; set; } // NOT NULL
      public bool SWG_LegendIncludesLoadMeter { get; set; } // NOT NULL
      public bool SWG_LegendIncludesExtraDimension1 { get; set; } // NOT NULL
      public bool SWG_LegendIncludesExtraDimension2 { get; set; } // NOT NULL
      public bool SWG_LegendIncludesExtraDimension3 { get; set; } // NOT NULL
      public bool SWG_LegendIncludesExtraDimension4 { get; set; } // NOT NULL
      public bool SWG_LegendIncludesExtraDimension5 { get; set; } // NOT NULL
      public bool SWG_LegendIncludesPricingWeight { get; set; } // NOT NULL
      public bool SWG_LegendIncludesIncome { get; set; } // NOT NULL
      public bool SWG_LegendIncludesCost { get; set; } // NOT NULL
      public bool SWG_LegendIncludesResult { get; set; } // NOT NULL
      public bool SWG_ShowColumnFilter { get; set; } // NOT NULL
      public bool SWG_FallbackToDeliveryRegionInFilter { get; set; } // NOT NULL
      /// <summary>
      /// Colours are held as raw ints copied unchanged from the row. This class does no conversion,
      /// so the code that reads these properties decides how to interpret them.
      /// </summary>
      public int SWG_ForeColorShipment { get; set; } // NOT NULL
      public int SWG_BackColorShipment { get; set; } // NOT NULL
      public int SWG_ForeColorLockedShipment { get; set; } // NOT NULL
      public int SWG_BackColorLockedShipment { get; set; } // NOT NULL
      public int SWG_DriverBackgroundColor { get; set; } // NOT NULL
      public int SWG_DriverForegroundColor { get; set; } // NOT NULL
      public int SWG_DriverLoadBackgroundColor { get; set; } // NOT NULL
      public int SWG_DriverBreakBackgroundColor { get; set; } // NOT NULL
      public int SWG_DriverLunchBackgroundColor { get; set; } // NOT NULL
      public int SWG_ForeColorMissingPackage { get; set; } // NOT NULL
      public int SWG_BackColorMissingPackage { get; set; } // NOT NULL
      /// <summary>
      /// SWG_BackColorProblem is the only colour declared int?, and it is loaded through
      /// Util.CheckForNullableInteger instead of a cast. It is therefore the one colour that can be
      /// left without a value after loading.
      /// </summary>
      public int? SWG_BackColorProblem { get; set; } // NULL
      /// <summary>
      /// SWG_MinutesInactiveDriver is a plain int filled by a direct cast, so it always holds a
      /// number after a successful load. This is unlike the two delay thresholds that follow it.
      /// </summary>
      public int SWG_MinutesInactiveDriver { get; set; } // NOT NULL
      /// <summary>
      /// The pickup and delivery delay thresholds are int? and are read through the nullable
      /// helper. Code that uses them must handle HasValue being false rather than assume a number.
      /// </summary>
      public int? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes { get; set; } // NULL
      public int? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes { get; set; } // NULL
      /// <summary>
      /// The sizes from here down to the duplicate-warning colour are plain ints copied by direct
      /// casts. The class applies no minimum or range check, so a zero or negative width from the
      /// row is kept as is.
      /// </summary>
      public int SWG_ScheduledPlannerResourceFontSize { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalResourceWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalMinimumResourceHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalResourceHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalMinimumResourceWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalScaleItemDayWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalScaleItemHourWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalScaleItemDayHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalScaleItemHourHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalMimimumAllocationWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalMimimumAllocationHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalAllocationHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalAllocationWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerHorizontalContainerExtraWidth { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerVerticalContainerExtraHeight { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerLatePickupWarningColor { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerLateDeliveryWarningColor { get; set; } // NOT NULL
      public int SWG_ScheduledPlannerResourceDuplicatesWarningColor { get; set; } // NOT NULL
      public string SWG_Descr { get; set; } // NULL
      /// <summary>
      /// These four driver sizes and the zoom level are decimal, and the (decimal) cast needs the
      /// column to deliver a boxed Decimal. A double column fails the cast even when its value,
      /// such as 1.5, is exact.
      /// </summary>
      public decimal SWG_DriverInfoFontSize { get; set; } // NOT NULL
      public decimal SWG_DriverStatusFontSize { get; set; } // NOT NULL
      public decimal SWG_DriverBoxWidth { get; set; } // NOT NULL
      public decimal SWG_DriverBoxHeight { get; set; } // NOT NULL
      public decimal SWG_ScheduledPlannerZoomLevel { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerIncludeTripSources { get; set; } // NOT NULL
      public bool SWG_ScheduledPlannerIncludeTripChildren { get; set; } // NOT NULL
      public bool SWG_ResourceShipmentsIncludeTripSources { get; set; } // NOT NULL
      public bool SWG_ResourceShipmentsIncludeTripChildren { get; set; } // NOT NULL
      public bool SWG_ChangedShipmentsBold { get; set; } // NOT NULL
      public bool SWG_LoadFreightBillNumberInAutoSearch { get; set; } // NOT NULL


      /// <summary>
      /// Leaves ids and sizes at 0, flags false, and SWG_Descr and the nullable ints empty until
      /// Load or LoadAsSearchResult is called.
      /// </summary>
      public StateWindowSettings () : base () {}
      /// <summary>
      /// Loads the row during construction. No base constructor is named, so the base class's
      /// parameterless one runs first. Any cast or column-lookup failure propagates out of the
      /// constructor, so the new expression yields no instance.
      /// </summary>
      public StateWindowSettings (System.Data.DataRow dr, int OFF_Id) {
         Load (dr, OFF_Id);
      }

      /// <summary>
      /// Copies the SWG_ columns of dr into this object in one pass. Every column name must exist
      /// in dr's table, or the DataRow indexer throws ArgumentException, and every value must have
      /// the exact boxed type of its cast. OFF_Id comes from the argument, so the row needs no
      /// OFF_Id column. Calling the method again on the same instance overwrites each property it
      /// sets.
      /// </summary>
      public void LoadAsSearchResult (System.Data.DataRow dr, int OFF_Id) {

         // base.OFF_Id names the inherited member explicitly because the parameter of the same
         // name hides it. A bare OFF_Id = OFF_Id would assign the parameter to itself and leave
         // the member unchanged.
         base.OFF_Id = OFF_Id;
         Id = (int)dr["SWG_Id"];
         SWG_SWU_Id_ScheduledPlanningUpper = (int)dr["SWG_SWU_Id_ScheduledPlanningUpper"];
         SWG_SWU_Id_ScheduledPlanningLower = (int)dr["SWG_SWU_Id_ScheduledPlanningLower"];
         SWG_SWU_Id_MissingPackage = (int)dr["SWG_SWU_Id_MissingPackage"];
         // Order is an inherited member filled from SWG_Order. Its assignment sits between the ids
         // and the flags, so a failure among the earlier ids leaves Order at its previous value.
         Order = (int)dr["SWG_Order"];
         SWG_MultiSearch = (bool)dr["SWG_MultiSearch"];
         SWG_DisplayDriverCallNumber = (bool)dr["SWG_DisplayDriverCallNumber"];
         SWG_ValidateActions = (bool)dr["SWG_ValidateActions"];
         SWG_ValidateResourceSelections = (bool)dr["SWG_ValidateResourceSelections"];
         SWG_KeepExistingResource = (bool)dr["SWG_KeepExistingResource"];
         SWG_DisplayVehicleRegNumber = (bool)dr["SWG_DisplayVehicleRegNumber"];
         SWG_DriverLogonConnectShipmentsByPrimaryResource = (bool)dr["SWG_DriverLogonConnectShipmentsByPrimaryResource"];
         SWG_DriverLogonConnectShipmentsBySecondaryResource = (bool)dr["SWG_DriverLogonConnectShipmentsBySecondaryResource"];
         SWG_UseShipmentDate = (bool)dr["SWG_UseShipmentDate"];
         SWG_ShowAssociatedShipmentForResource = (bool)dr["SWG_ShowAssociatedShipmentForResource"];
         SWG_ShowOnlyActiveResources = (bool)dr["SWG_ShowOnlyActiveResources"];
         SWG_ResortShipmentsInRealTime = (bool)dr["SWG_ResortShipmentsInRealTime"];
         SWG_SortDriversByVehicleType = (bool)dr["SWG_SortDriversByVehicleType"];
         SWG_SortVehiclesByVehicleType = (bool)dr["SWG_SortVehiclesByVehicleType"];
         SWG_ScheduledPlannerHorizontal = (bool)dr["SWG_ScheduledPlannerHorizontal"];
         SWG_ScheduledPlannerDays = (bool)dr["SWG_ScheduledPlannerDays"];
         SWG_ScheduledPlannerExpandDays = (bool)dr["SWG_ScheduledPlannerExpandDays"];
         SWG_ScheduledPlannerAnimateExpandDays = (bool)dr["SWG_ScheduledPlannerAnimateExpandDays"];
         SWG_ScheduledPlannerWarnForDuplicatesVehicle = (bool)dr["SWG_ScheduledPlannerWarnForDuplicatesVehicle"];
         SWG_ScheduledPlannerWarnForDuplicatesEmployee = (bool)dr["SWG_ScheduledPlannerWarnForDuplicatesEmployee"];
         SWG_ScheduledPlannerWarnForDuplicatesContainer = (bool)dr["SWG_ScheduledPlannerWarnForDuplicatesContainer"];
         SWG_ScheduledPlannerVehicleTypeBackground = (bool)dr["SWG_ScheduledPlannerVehicleTypeBackground"];
         SWG_ScheduledPlannerUseLogTimes = (bool)dr["SWG_ScheduledPlannerUseLogTimes"];
         SWG_ScheduledPlannerShowAllocationDescription = (bool)dr["SWG_ScheduledPlannerShowAllocationDescription"];
         SWG_ShowInvalidLogData = (bool)dr["SWG_ShowInvalidLogData"];
         SWG_LegendIncludesQuantity = (bool)dr["SWG_LegendIncludesQuantity"];
         SWG_LegendIncludesPackageCount = (bool)dr["SWG_LegendIncludesPackageCount"];
         SWG_LegendIncludesWeight = (bool)dr["SWG_LegendIncludesWeight"];
         SWG_LegendIncludesVolume = (bool)dr["SWG_LegendIncludesVolume"];
         SWG_LegendIncludesArea = (bool)dr["SWG_LegendIncludesArea"];
         SWG_LegendIncludesLoadMeter = (bool)dr["SWG_LegendIncludesLoadMeter"];
         SWG_LegendIncludesExtraDimension1 = (bool)dr["SWG_LegendIncludesExtraDimension1"];
         SWG_LegendIncludesExtraDimension2 = (bool)dr["SWG_LegendIncludesExtraDimension2"];
         SWG_LegendIncludesExtraDimension3 = (bool)dr["SWG_LegendIncludesExtraDimension3"];
         SWG_LegendIncludesExtraDimension4 = (bool)dr["SWG_LegendIncludesExtraDimension4"];
         SWG_LegendIncludesExtraDimension5 = (bool)dr["SWG_LegendIncludesExtraDimension5"];
         SWG_LegendIncludesPricingWeight = (bool)dr["SWG_LegendIncludesPricingWeight"];
         SWG_LegendIncludesIncome = (bool)dr["SWG_LegendIncludesIncome"];
         SWG_LegendIncludesCost = (bool)dr["SWG_LegendIncludesCost"];
         SWG_LegendIncludesResult = (bool)dr["SWG_LegendIncludesResult"];
         SWG_ShowColumnFilter = (bool)dr["SWG_ShowColumnFilter"];
         SWG_FallbackToDeliveryRegionInFilter = (bool)dr["SWG_FallbackToDeliveryRegionInFilter"];
         // Each colour is unboxed as Int32 with no masking or conversion, so a stored -1 stays -1
         // in the property.
         SWG_ForeColorShipment = (int)dr["SWG_ForeColorShipment"];
         SWG_BackColorShipment = (int)dr["SWG_BackColorShipment"];
         SWG_ForeColorLockedShipment = (int)dr["SWG_ForeColorLockedShipment"];
         SWG_BackColorLockedShipment = (int)dr["SWG_BackColorLockedShipment"];
         SWG_DriverBackgroundColor = (int)dr["SWG_DriverBackgroundColor"];
         SWG_DriverForegroundColor = (int)dr["SWG_DriverForegroundColor"];
         SWG_DriverLoadBackgroundColor = (int)dr["SWG_DriverLoadBackgroundColor"];
         SWG_DriverBreakBackgroundColor = (int)dr["SWG_DriverBreakBackgroundColor"];
         SWG_DriverLunchBackgroundColor = (int)dr["SWG_DriverLunchBackgroundColor"];
         SWG_ForeColorMissingPackage = (int)dr["SWG_ForeColorMissingPackage"];
         SWG_BackColorMissingPackage = (int)dr["SWG_BackColorMissingPackage"];
         // Only the three int? properties go through CheckForNullableInteger; every other int in
         // this method uses a direct cast. Moving a column between the two groups means changing
         // both its property type and its line here.
         SWG_BackColorProblem = Quavozo.Utility.Util.CheckForNullableInteger (dr["SWG_BackColorProblem"]);
         SWG_MinutesInactiveDriver = (int)dr["SWG_MinutesInactiveDriver"];
         SWG_ScheduledPlannerWarnAfterPickupDelayMinutes = Quavozo.Utility.Util.CheckForNullableInteger (dr["SWG_ScheduledPlannerWarnAfterPickupDelayMinutes"]);
         SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes = Quavozo.Utility.Util.CheckForNullableInteger (dr["SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes"]);
         SWG_ScheduledPlannerResourceFontSize = (int)dr["SWG_ScheduledPlannerResourceFontSize"];
         SWG_ScheduledPlannerHorizontalResourceWidth = (int)dr["SWG_ScheduledPlannerHorizontalResourceWidth"];
         SWG_ScheduledPlannerHorizontalMinimumResourceHeight = (int)dr["SWG_ScheduledPlannerHorizontalMinimumResourceHeight"];
         SWG_ScheduledPlannerVerticalResourceHeight = (int)dr["SWG_ScheduledPlannerVerticalResourceHeight"];
         SWG_ScheduledPlannerVerticalMinimumResourceWidth = (int)dr["SWG_ScheduledPlannerVerticalMinimumResourceWidth"];
         SWG_ScheduledPlannerHorizontalScaleItemDayWidth = (int)dr["SWG_ScheduledPlannerHorizontalScaleItemDayWidth"];
         SWG_ScheduledPlannerHorizontalScaleItemHourWidth = (int)dr["SWG_ScheduledPlannerHorizontalScaleItemHourWidth"];
         SWG_ScheduledPlannerVerticalScaleItemDayHeight = (int)dr["SWG_ScheduledPlannerVerticalScaleItemDayHeight"];
         SWG_ScheduledPlannerVerticalScaleItemHourHeight = (int)dr["SWG_ScheduledPlannerVerticalScaleItemHourHeight"];
         SWG_ScheduledPlannerHorizontalMimimumAllocationWidth = (int)dr["SWG_ScheduledPlannerHorizontalMimimumAllocationWidth"];
         SWG_ScheduledPlannerVerticalMimimumAllocationHeight = (int)dr["SWG_ScheduledPlannerVerticalMimimumAllocationHeight"];
         SWG_ScheduledPlannerHorizontalAllocationHeight = (int)dr["SWG_ScheduledPlannerHorizontalAllocationHeight"];
         SWG_ScheduledPlannerVerticalAllocationWidth = (int)dr["SWG_ScheduledPlannerVerticalAllocationWidth"];
         SWG_ScheduledPlannerHorizontalContainerExtraWidth = (int)dr["SWG_ScheduledPlannerHorizontalContainerExtraWidth"];
         SWG_ScheduledPlannerVerticalContainerExtraHeight = (int)dr["SWG_ScheduledPlannerVerticalContainerExtraHeight"];
         SWG_ScheduledPlannerLatePickupWarningColor = (int)dr["SWG_ScheduledPlannerLatePickupWarningColor"];
         SWG_ScheduledPlannerLateDeliveryWarningColor = (int)dr["SWG_ScheduledPlannerLateDeliveryWarningColor"];
         SWG_ScheduledPlannerResourceDuplicatesWarningColor = (int)dr["SWG_ScheduledPlannerResourceDuplicatesWarningColor"];
         // Name is the inherited display name and takes a plain (string) cast, so a DBNull in
         // SWG_Name throws. SWG_Descr, just below, accepts DBNull instead.
         Name = (string)dr["SWG_Name"];
         // Read with an as-cast rather than a null-checking helper, so a database NULL becomes a
         // null string.
         SWG_Descr = dr["SWG_Descr"] as string;
         // The five decimal columns are read together after the description. If one of them fails,
         // the trip flags, the two display flags, IsDefault and IsActive after it are not updated.
         SWG_DriverInfoFontSize = (decimal)dr["SWG_DriverInfoFontSize"];
         SWG_DriverStatusFontSize = (decimal)dr["SWG_DriverStatusFontSize"];
         SWG_DriverBoxWidth = (decimal)dr["SWG_DriverBoxWidth"];
         SWG_DriverBoxHeight = (decimal)dr["SWG_DriverBoxHeight"];
         SWG_ScheduledPlannerZoomLevel = (decimal)dr["SWG_ScheduledPlannerZoomLevel"];
         SWG_ScheduledPlannerIncludeTripSources = (bool)dr["SWG_ScheduledPlannerIncludeTripSources"];
         SWG_ScheduledPlannerIncludeTripChildren = (bool)dr["SWG_ScheduledPlannerIncludeTripChildren"];
         SWG_ResourceShipmentsIncludeTripSources = (bool)dr["SWG_ResourceShipmentsIncludeTripSources"];
         SWG_ResourceShipmentsIncludeTripChildren = (bool)dr["SWG_ResourceShipmentsIncludeTripChildren"];
         SWG_ChangedShipmentsBold = (bool)dr["SWG_ChangedShipmentsBold"];
         SWG_LoadFreightBillNumberInAutoSearch = (bool)dr["SWG_LoadFreightBillNumberInAutoSearch"];
         // IsDefault and IsActive are inherited flags and are assigned last. They reflect this row
         // only once the whole method has returned without throwing, because any earlier failure
         // stops before these lines.
         IsDefault = (bool)dr["SWG_Default"];
         IsActive = (bool)dr["SWG_Active"];
      }


      /// <summary>
      /// Load only forwards to LoadAsSearchResult, so both give identical results for the same row
      /// and OFF_Id.
      /// </summary>
      public void Load (System.Data.DataRow dr, int OFF_Id) {
         LoadAsSearchResult (dr, OFF_Id);
      }


   }
}

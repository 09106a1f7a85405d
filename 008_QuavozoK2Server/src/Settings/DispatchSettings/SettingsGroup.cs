/*
 * Reads and writes dispatch settings groups through the helpers inherited from DatabaseAccess,
 * running one named stored procedure per database call. A group is identified by SWG_Id within an
 * office OFF_Id. Reads return either the raw DataSet or DispatchSetting models built from rows of
 * its first table. Plain writes return the bool from ExecuteNonQuery, while Save and
 * SaveViewSetting return an integer taken from a scalar result via Util.CheckForNullInteger. The
 * class keeps no fields, so its calls share no state and may come in any order.
 */
namespace Quavozo.K2.Server.Settings.DispatchSettings
{
	using System.Collections.Generic;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Tables;
	using Quavozo.Utility;

	/// <summary>
	/// Gets ExecuteNonQuery, ExecuteScalar and both ExecuteDataSet forms from DatabaseAccess,
	/// including the one that takes the office id first; it declares no fields of its own.
	/// </summary>
	public class SettingsGroup : DatabaseAccess, IChildK2ServerComponent
	{
		#region IMlServerComponent Members

		/// <summary>
		/// Always reads as 0 and ignores assignments, so a caller that sets ParentId and reads it
		/// back gets 0, not the value it set.
		/// </summary>
		public int ParentId { get { return 0; } set { } }

		#endregion

		/// <summary>
		/// Runs k2_ds_swg_copy_single for group SWG_Id in office OFF_Id. The object array
		/// alternates parameter names and values, the layout every call in this class uses, and the
		/// bool comes straight from ExecuteNonQuery.
		/// </summary>
		public bool CopySingle(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteNonQuery("k2_ds_swg_copy_single",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		/// <summary>
		/// Renames group SWG_Id through k2_ds_swg_set_name; the name string is passed on exactly as
		/// given, with no trimming or length check in this method.
		/// </summary>
		public bool SetName(int OFF_Id, int SWG_Id, string SWG_Name)
		{
			return this.ExecuteNonQuery("k2_ds_swg_set_name",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id, "SWG_Name", SWG_Name });
		}

		/// <summary>
		/// Returns the DataSet from k2_ds_swg_get_view_settings for one group as is, without
		/// building any models from its rows.
		/// </summary>
		public System.Data.DataSet GetViewSettings(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_view_settings",
				 new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		#region IMlServerComponent Members

		/// <summary>
		/// Builds a DispatchSetting in memory without touching the database; only OFF_Id is set,
		/// and every other property keeps whatever the DispatchSetting constructor gives it.
		/// </summary>
		public DispatchSetting GetNew(int OFF_Id)
		{
			DispatchSetting model = new DispatchSetting();

			model.OFF_Id = OFF_Id;

			return model;
		}

		/// <summary>
		/// Queries k2_swg_get_single through the ExecuteDataSet overload that takes OFF_Id first,
		/// unlike the k2_ds_swg_ procedures used elsewhere in this class; the query runs even when
		/// SWG_Id is 0.
		/// </summary>
		public DispatchSetting GetSingle(int OFF_Id, int SWG_Id)
		{
			System.Data.DataSet ds = this.ExecuteDataSet(OFF_Id, "k2_swg_get_single", new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });

			DispatchSetting model = new DispatchSetting();

			// With SWG_Id 0 the query result is ignored and the model carries only OFF_Id, so
			// GetSingle(5, 0) gives the same model as GetNew(5). Otherwise the model loads from
			// the first row of the first table, and Rows[0] throws IndexOutOfRangeException when
			// that table is empty.
			if (SWG_Id == 0)
				model.OFF_Id = OFF_Id;
			else
				model.Load(ds.Tables[0].Rows[0]);

			return model;
		}

		/// <summary>
		/// Lists the office's groups through k2_swg_get_all, also on the OFF_Id-first overload;
		/// activeOnly is forwarded as a parameter, so any filtering happens in the procedure, not
		/// here.
		/// </summary>
		public List<DispatchSetting> Search(int OFF_Id, bool activeOnly)
		{
			System.Data.DataSet ds = this.ExecuteDataSet(OFF_Id, "k2_swg_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

			return this.FillModelList(ds);
		}

		/// <summary>
		/// Turns each row of the first table into its own DispatchSetting, in row order, using
		/// LoadAsSearchResult rather than the Load that GetSingle uses. Other tables in the DataSet
		/// are ignored, and an empty table yields an empty list, never null.
		/// </summary>
		private List<DispatchSetting> FillModelList(System.Data.DataSet ds)
		{
			List<DispatchSetting> list = new List<DispatchSetting>();

			foreach (System.Data.DataRow dataRow in ds.Tables[0].Rows)
			{
				DispatchSetting model = new DispatchSetting();

				model.LoadAsSearchResult(dataRow);

				list.Add(model);
			}

			return list;
		}

		/// <summary>
		/// parentId is accepted but not forwarded, since k2_ds_swg_get_all receives only OFF_Id;
		/// GetAll(5, 1) and GetAll(5, 2) therefore run the same query.
		/// </summary>
		public System.Data.DataSet GetAll(int OFF_Id, int parentId)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_all",
				 new object[] { "OFF_Id", OFF_Id });
		}

		/// <summary>
		/// Unlike GetAll, narrows the k2_ds_swg_get_all_single query to group SWG_Id, and returns
		/// the DataSet without converting it.
		/// </summary>
		public System.Data.DataSet GetAllSingle(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_all_single",
				 new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		/// <summary>
		/// Passes SWG_Active through to k2_ds_swg_set_active; both true and false go to the same
		/// procedure.
		/// </summary>
		public bool SetActive(int OFF_Id, int SWG_Id, bool SWG_Active)
		{
			return this.ExecuteNonQuery("k2_ds_swg_set_active",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id, "SWG_Active", SWG_Active });
		}

		/// <summary>
		/// Sends only OFF_Id and SWG_Id to k2_ds_swg_set_default; no other group is named in the
		/// call.
		/// </summary>
		public bool SetDefault(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteNonQuery("k2_ds_swg_set_default",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		/// <summary>
		/// Reads one group as a raw DataSet from k2_ds_swg_get_single. This is a different
		/// procedure and a different ExecuteDataSet overload from the k2_swg_get_single call behind
		/// GetSingle.
		/// </summary>
		public System.Data.DataSet GetSingleDs(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_single",
				 new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		public bool ChangeOrderAlpha(int OFF_Id, int x)
		{
			return false;
		}

		/// <summary>
		/// Passes the up flag to k2_ds_swg_change_order along with SWG_Id; this method does no
		/// reordering of its own.
		/// </summary>
		public bool ChangeOrder(int OFF_Id, int SWG_Id, bool up)
		{
			return this.ExecuteNonQuery("k2_ds_swg_change_order",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id, "up", up });
		}

		/// <summary>
		/// Hands both the moved group SWG_Id_Move and the target SWG_Id_Target to
		/// k2_ds_swg_change_order_drag in a single call, so no ChangeOrder steps are made from
		/// here.
		/// </summary>
		public bool ChangeOrderDrag(int OFF_Id, int SWG_Id_Move, int SWG_Id_Target)
		{
			return this.ExecuteNonQuery("k2_ds_swg_change_order_drag",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id_Move", SWG_Id_Move, "SWG_Id_Target", SWG_Id_Target });
		}

		/// <summary>
		/// Converts the k2_ds_swg_check_delete scalar with Util.CheckForNullBool and then negates
		/// it. A scalar of true yields false and a scalar of false yields true, so the procedure's
		/// answer and this method's answer are opposite.
		/// </summary>
		public bool CheckDelete(int OFF_Id, int SWG_Id)
		{
			return !(Util.CheckForNullBool(this.ExecuteScalar("k2_ds_swg_check_delete",
				new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id })));
		}

		/// <summary>
		/// Calls k2_ds_swg_delete directly and does not call CheckDelete first; a caller that needs
		/// that check has to run CheckDelete itself beforehand.
		/// </summary>
		public bool Delete(int OFF_Id, int SWG_Id)
		{
			return this.ExecuteNonQuery("k2_ds_swg_delete", new object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id });
		}

		/// <summary>
		/// Writes one view setting for group SOS_SWG_Id through k2_ds_swg_save_view_setting and
		/// returns its scalar, converted by Util.CheckForNullInteger. SOS_SOP_Id is an enum, so its
		/// underlying integer value is what gets sent.
		/// </summary>
		public int SaveViewSetting(int OFF_Id, int SOS_Id, int SOS_SWG_Id, SOP_StateWindowOfficeSelectionPart SOS_SOP_Id)
		{
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_ds_swg_save_view_setting",
				     new object[]{ "OFF_Id"        , OFF_Id
		                         , "SOS_Id"        , SOS_Id
		                         , "SOS_SWG_Id"    , SOS_SWG_Id
		                         , "SOS_SOP_Id"    , (int)SOS_SOP_Id}));
		}

		/// <summary>
		/// Removes a view setting by SOS_Id within the office; unlike SaveViewSetting, no group id
		/// is passed.
		/// </summary>
		public bool DeleteViewSetting(int OFF_Id, int SOS_Id)
		{
			return this.ExecuteNonQuery("k2_ds_swg_delete_view_setting",
			     	new object[]{ "OFF_Id"        , OFF_Id
		                         , "SOS_Id"        , SOS_Id});
		}

		/// <summary>
		/// Sends every group setting to k2_ds_swg_save in one call. Because long runs of bool and
		/// int parameters sit side by side, swapped arguments still compile. Each value goes next
		/// to the name it is sent under, and the array lists them in a different order from this
		/// signature, for example DriverBoxHeight before DriverBoxWidth. SWG_SWU_Id_MissingPackages
		/// is sent under the name SWG_SWU_Id_MissingPackage. The int? values SWG_BackColorProblem
		/// and both delay-minute warnings box to null references when empty. Adding a setting means
		/// adding it here and as a name and value pair below.
		/// </summary>
		public int Save(int OFF_Id, 
		                int SWG_Id, 
		                int SWG_SWU_Id_ScheduledPlanningUpper,
		                int SWG_SWU_Id_ScheduledPlanningLower,
		                int SWG_SWU_Id_MissingPackages,
		                bool SWG_MultiSearch,
		                bool SWG_DisplayDriverCallNumber,
		                bool SWG_DisplayVehicleRegNumber,
		                bool SWG_DriverLogonConnectShipmentsByPrimaryResource,
		                bool SWG_DriverLogonConnectShipmentsBySecondaryResource,
		                bool SWG_UseShipmentDate,
		                bool SWG_ShowAssociatedShipmentForResource,
		                bool SWG_ValidateActions,
		                bool SWG_ValidateResourceSelections,
		                bool SWG_KeepExistingResource,
		                bool SWG_ShowOnlyActiveResources,
		                bool SWG_ResortShipmentsInRealTime,
		                bool SWG_SortDriversByVehicleType,
		                bool SWG_SortVehiclesByVehicleType,
		                bool SWG_ScheduledPlannerHorizontal,
		                bool SWG_ScheduledPlannerDays,
		                bool SWG_ScheduledPlannerExpandDays,
		                bool SWG_ScheduledPlannerAnimateExpandDays,
		                bool SWG_ScheduledPlannerWarnForDuplicatesVehicle,
		                bool SWG_ScheduledPlannerWarnForDuplicatesEmployee,
		                bool SWG_ScheduledPlannerWarnForDuplicatesContainer,
		                bool SWG_ScheduledPlannerVehicleTypeBackground,
		                bool SWG_ScheduledPlannerUseLogTimes,
		                bool SWG_ScheduledPlannerShowAllocationDescription,
		                bool SWG_ShowInvalidLogData,
		                bool SWG_LegendIncludesQuantity,
		                bool SWG_LegendIncludesPackageCount,
		                bool SWG_LegendIncludesWeight,
		                bool SWG_LegendIncludesVolume,
		                bool SWG_LegendIncludesArea,
		                bool SWG_LegendIncludesLoadMeter,
		                bool SWG_LegendIncludesExtraDimension1,
		                bool SWG_LegendIncludesExtraDimension2,
		                bool SWG_LegendIncludesExtraDimension3,
		                bool SWG_LegendIncludesExtraDimension4,
		                bool SWG_LegendIncludesExtraDimension5,
		                bool SWG_LegendIncludesPricingWeight,
		                bool SWG_LegendIncludesIncome,
		                bool SWG_LegendIncludesCost,
		                bool SWG_LegendIncludesResult,
		                bool SWG_ShowColumnFilter,
		                bool SWG_FallbackToDeliveryRegionInFilter,
		                int SWG_ForeColorShipment,
		                int SWG_BackColorShipment,
		                int SWG_ForeColorLockedShipment,
		                int SWG_BackColorLockedShipment,
		                int SWG_DriverBackgroundColor,
		                int SWG_DriverForegroundColor,
		                int SWG_DriverLoadBackgroundColor,
		                int SWG_DriverBreakBackgroundColor,
		                int SWG_DriverLunchBackgroundColor,
		                int SWG_ForeColorMissingPackage,
		                int SWG_BackColorMissingPackage,
		                int? SWG_BackColorProblem,
		                int SWG_MinutesInactiveDriver,
		                int? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes,
		                int? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes,
		                int SWG_ScheduledPlannerResourceFontSize,
		                int SWG_ScheduledPlannerHorizontalResourceWidth,
		                int SWG_ScheduledPlannerHorizontalMinimumResourceHeight,
		                int SWG_ScheduledPlannerVerticalResourceHeight,
		                int SWG_ScheduledPlannerVerticalMinimumResourceWidth,
		                int SWG_ScheduledPlannerHorizontalScaleItemDayWidth,
		                int SWG_ScheduledPlannerHorizontalScaleItemHourWidth,
		                int SWG_ScheduledPlannerVerticalScaleItemDayHeight,
		                int SWG_ScheduledPlannerVerticalScaleItemHourHeight,
		                int SWG_ScheduledPlannerHorizontalMimimumAllocationWidth,
		                int SWG_ScheduledPlannerVerticalMimimumAllocationHeight,
		                int SWG_ScheduledPlannerHorizontalAllocationHeight,
		                int SWG_ScheduledPlannerVerticalAllocationWidth,
		                int SWG_ScheduledPlannerHorizontalContainerExtraWidth,
		                int SWG_ScheduledPlannerVerticalContainerExtraHeight,
		                int SWG_ScheduledPlannerLatePickupWarningColor,
		                int SWG_ScheduledPlannerLateDeliveryWarningColor,
		                int SWG_ScheduledPlannerResourceDuplicatesWarningColor,
		                decimal SWG_DriverInfoFontSize,
		                decimal SWG_DriverStatusFontSize,
		                decimal SWG_DriverBoxWidth,
		                decimal SWG_DriverBoxHeight,
		                decimal SWG_ScheduledPlannerZoomLevel,
				        bool SWG_ScheduledPlannerIncludeTripSources,
				        bool SWG_ScheduledPlannerIncludeTripChildren,
				        bool SWG_ResourceShipmentsIncludeTripSources,
				        bool SWG_ResourceShipmentsIncludeTripChildren,
				        bool SWG_ChangedShipmentsBold,
				        bool SWG_LoadFreightBillNumberInAutoSearch,
		                string SWG_Name,
		                string SWG_Descr,
		                bool SWG_DisableRightClickApproval
						)
		{

			// The scalar from k2_ds_swg_save is converted with Util.CheckForNullInteger and
			// returned; the incoming SWG_Id is sent along, and no model is updated here.
			return Util.CheckForNullInteger(this.ExecuteScalar("k2_ds_swg_save",

				     new object[] { "OFF_Id"                    , OFF_Id
		                          , "SWG_Id"                    , SWG_Id 
		                          , "SWG_SWU_Id_ScheduledPlanningUpper"   , SWG_SWU_Id_ScheduledPlanningUpper
		                          , "SWG_SWU_Id_ScheduledPlanningLower"   , SWG_SWU_Id_ScheduledPlanningLower
		                          , "SWG_SWU_Id_MissingPackage", SWG_SWU_Id_MissingPackages
		                          , "SWG_MultiSearch"           , SWG_MultiSearch 
		                          , "SWG_ValidateActions"       , SWG_ValidateActions
		                          , "SWG_ValidateResourceSelections", SWG_ValidateResourceSelections
		                          , "SWG_KeepExistingResource"  , SWG_KeepExistingResource
		                          , "SWG_ShowOnlyActiveResources"  , SWG_ShowOnlyActiveResources
		                          , "SWG_ResortShipmentsInRealTime"  , SWG_ResortShipmentsInRealTime
		                          , "SWG_SortDriversByVehicleType", SWG_SortDriversByVehicleType
		                          , "SWG_SortVehiclesByVehicleType"  , SWG_SortVehiclesByVehicleType 
		                          , "SWG_ScheduledPlannerHorizontal" , SWG_ScheduledPlannerHorizontal
		                          , "SWG_ScheduledPlannerDays"       , SWG_ScheduledPlannerDays
		                          , "SWG_ScheduledPlannerExpandDays"      , SWG_ScheduledPlannerExpandDays
		                          , "SWG_ScheduledPlannerAnimateExpandDays"      , SWG_ScheduledPlannerAnimateExpandDays
		                          , "SWG_ScheduledPlannerWarnForDuplicatesVehicle"      , SWG_ScheduledPlannerWarnForDuplicatesVehicle
		                          , "SWG_ScheduledPlannerWarnForDuplicatesEmployee"      , SWG_ScheduledPlannerWarnForDuplicatesEmployee
		                          , "SWG_ScheduledPlannerWarnForDuplicatesContainer"      , SWG_ScheduledPlannerWarnForDuplicatesContainer
		                          , "SWG_ScheduledPlannerVehicleTypeBackground"      , SWG_ScheduledPlannerVehicleTypeBackground
		                          , "SWG_ScheduledPlannerUseLogTimes"      , SWG_ScheduledPlannerUseLogTimes
		                          , "SWG_ScheduledPlannerShowAllocationDescription"      , SWG_ScheduledPlannerShowAllocationDescription
				                  , "SWG_ShowInvalidLogData"      , SWG_ShowInvalidLogData
		                          , "SWG_LegendIncludesQuantity"             , SWG_LegendIncludesQuantity
		                          , "SWG_LegendIncludesPackageCount"         , SWG_LegendIncludesPackageCount
		                          , "SWG_LegendIncludesWeight"               , SWG_LegendIncludesWeight
		                          , "SWG_LegendIncludesVolume"               , SWG_LegendIncludesVolume
		                          , "SWG_LegendIncludesArea"                 , SWG_LegendIncludesArea
		                          , "SWG_LegendIncludesLoadMeter"            , SWG_LegendIncludesLoadMeter
		                          , "SWG_LegendIncludesExtraDimension1"      , SWG_LegendIncludesExtraDimension1
		                          , "SWG_LegendIncludesExtraDimension2"      , SWG_LegendIncludesExtraDimension2
		                          , "SWG_LegendIncludesExtraDimension3"      , SWG_LegendIncludesExtraDimension3
		                          , "SWG_LegendIncludesExtraDimension4"      , SWG_LegendIncludesExtraDimension4
		                          , "SWG_LegendIncludesExtraDimension5"      , SWG_LegendIncludesExtraDimension5
		                          , "SWG_LegendIncludesPricingWeight"        , SWG_LegendIncludesPricingWeight
		                          , "SWG_LegendIncludesIncome"               , SWG_LegendIncludesIncome
		                          , "SWG_LegendIncludesCost"                 , SWG_LegendIncludesCost
		                          , "SWG_LegendIncludesResult"               , SWG_LegendIncludesResult
		                          , "SWG_ShowColumnFilter"                   , SWG_ShowColumnFilter
								  , "SWG_FallbackToDeliveryRegionInFilter"   , SWG_FallbackToDeliveryRegionInFilter
		                          , "SWG_DisplayDriverCallNumber"            , SWG_DisplayDriverCallNumber
		                          , "SWG_DisplayVehicleRegNumber"            , SWG_DisplayVehicleRegNumber
		                          , "SWG_DriverLogonConnectShipmentsByPrimaryResource", SWG_DriverLogonConnectShipmentsByPrimaryResource
		                          , "SWG_DriverLogonConnectShipmentsBySecondaryResource", SWG_DriverLogonConnectShipmentsBySecondaryResource
		                          , "SWG_UseShipmentDate", SWG_UseShipmentDate
		                          , "SWG_ShowAssociatedShipmentForResource", SWG_ShowAssociatedShipmentForResource
		                          , "SWG_ForeColorShipment"                  , SWG_ForeColorShipment
		                          , "SWG_BackColorShipment"                  , SWG_BackColorShipment
		                          , "SWG_ForeColorLockedShipment"            , SWG_ForeColorLockedShipment
		                          , "SWG_BackColorLockedShipment"            , SWG_BackColorLockedShipment
		                          , "SWG_DriverBackgroundColor"              , SWG_DriverBackgroundColor
		                          , "SWG_DriverForegroundColor"              , SWG_DriverForegroundColor
		                          , "SWG_DriverLoadBackgroundColor"          , SWG_DriverLoadBackgroundColor
		                          , "SWG_DriverBreakBackgroundColor"         , SWG_DriverBreakBackgroundColor
		                          , "SWG_DriverLunchBackgroundColor"         , SWG_DriverLunchBackgroundColor
		                          , "SWG_ForeColorMissingPackage"         , SWG_ForeColorMissingPackage
		                          , "SWG_BackColorMissingPackage"         , SWG_BackColorMissingPackage
		                          , "SWG_BackColorProblem"         , SWG_BackColorProblem
		                          , "SWG_MinutesInactiveDriver"              , SWG_MinutesInactiveDriver
		                          , "SWG_ScheduledPlannerWarnAfterPickupDelayMinutes", SWG_ScheduledPlannerWarnAfterPickupDelayMinutes
		                          , "SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes", SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes
		                          , "SWG_ScheduledPlannerResourceFontSize", SWG_ScheduledPlannerResourceFontSize
		                          , "SWG_ScheduledPlannerHorizontalResourceWidth", SWG_ScheduledPlannerHorizontalResourceWidth
		                          , "SWG_ScheduledPlannerHorizontalMinimumResourceHeight", SWG_ScheduledPlannerHorizontalMinimumResourceHeight
		                          , "SWG_ScheduledPlannerVerticalResourceHeight", SWG_ScheduledPlannerVerticalResourceHeight
		                          , "SWG_ScheduledPlannerVerticalMinimumResourceWidth", SWG_ScheduledPlannerVerticalMinimumResourceWidth
		                          , "SWG_ScheduledPlannerHorizontalScaleItemDayWidth", SWG_ScheduledPlannerHorizontalScaleItemDayWidth
		                          , "SWG_ScheduledPlannerHorizontalScaleItemHourWidth", SWG_ScheduledPlannerHorizontalScaleItemHourWidth
		                          , "SWG_ScheduledPlannerVerticalScaleItemDayHeight", SWG_ScheduledPlannerVerticalScaleItemDayHeight
		                          , "SWG_ScheduledPlannerVerticalScaleItemHourHeight", SWG_ScheduledPlannerVerticalScaleItemHourHeight
		                          , "SWG_ScheduledPlannerHorizontalMimimumAllocationWidth", SWG_ScheduledPlannerHorizontalMimimumAllocationWidth
		                          , "SWG_ScheduledPlannerVerticalMimimumAllocationHeight", SWG_ScheduledPlannerVerticalMimimumAllocationHeight
		                          , "SWG_ScheduledPlannerHorizontalAllocationHeight", SWG_ScheduledPlannerHorizontalAllocationHeight
		                          , "SWG_ScheduledPlannerVerticalAllocationWidth", SWG_ScheduledPlannerVerticalAllocationWidth
		                          , "SWG_ScheduledPlannerHorizontalContainerExtraWidth", SWG_ScheduledPlannerHorizontalContainerExtraWidth
		                          , "SWG_ScheduledPlannerVerticalContainerExtraHeight", SWG_ScheduledPlannerVerticalContainerExtraHeight
		                          , "SWG_ScheduledPlannerLatePickupWarningColor", SWG_ScheduledPlannerLatePickupWarningColor
		                          , "SWG_ScheduledPlannerLateDeliveryWarningColor", SWG_ScheduledPlannerLateDeliveryWarningColor
		                          , "SWG_ScheduledPlannerResourceDuplicatesWarningColor", SWG_ScheduledPlannerResourceDuplicatesWarningColor
		                          , "SWG_DriverInfoFontSize", SWG_DriverInfoFontSize
		                          , "SWG_DriverStatusFontSize", SWG_DriverStatusFontSize
		                          , "SWG_DriverBoxHeight", SWG_DriverBoxHeight
		                          , "SWG_DriverBoxWidth", SWG_DriverBoxWidth
		                          , "SWG_ScheduledPlannerZoomLevel", SWG_ScheduledPlannerZoomLevel
		                          , "SWG_ScheduledPlannerIncludeTripSources", SWG_ScheduledPlannerIncludeTripSources
		                          , "SWG_ScheduledPlannerIncludeTripChildren", SWG_ScheduledPlannerIncludeTripChildren
		                          , "SWG_ResourceShipmentsIncludeTripSources", SWG_ResourceShipmentsIncludeTripSources
		                          , "SWG_ResourceShipmentsIncludeTripChildren", SWG_ResourceShipmentsIncludeTripChildren
		                          , "SWG_ChangedShipmentsBold", SWG_ChangedShipmentsBold
								  , "SWG_LoadFreightBillNumberInAutoSearch", SWG_LoadFreightBillNumberInAutoSearch
		                          , "SWG_Name"                  , SWG_Name
		                          , "SWG_Descr"                  , SWG_Descr 
		                          , "SWG_DisableRightClickApproval"  , SWG_DisableRightClickApproval 
				                }));
		}

		/// <summary>
		/// Returns k2_ds_swg_get_state_window_color_types for the office as a DataSet; no group id
		/// is involved.
		/// </summary>
		public System.Data.DataSet GetStateWindowColorTypes(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_state_window_color_types",
				 new object[] { "OFF_Id", OFF_Id});
		}

		/// <summary>
		/// Returns k2_ds_swg_get_view_offices for OFF_Id as a DataSet, scoped to the office rather
		/// than to a group.
		/// </summary>
		public System.Data.DataSet GetViewOffices(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_ds_swg_get_view_offices",
				 new object[] { "OFF_Id", OFF_Id});
		}
		#endregion
	}
}

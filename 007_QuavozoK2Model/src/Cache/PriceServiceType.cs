/*
 * Loads a price service type row into a cache item: several foreign key ids, display colours, and
 * a set of dispatch, invoicing and toll switches. The owning SEL id is kept as the inherited
 * ParentId, and the code and name fill the inherited Code and Name. The DataRow constructor calls
 * Load, which only forwards to LoadAsSearchResult.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class PriceServiceType : CacheItemModelBase
	{
		public Int32 PST_DLC_Id { get; set; }
		public Int32 PST_PTS_Id { get; set; }
		public Int32 PST_PDS_Id { get; set; }
		public Int32 PST_WCA_Id { get; set; }
		public Int32 PST_ROG_Id { get; set; }
		/// <summary>
		/// Colour values are plain Int32 columns copied unchanged from the row.
		/// </summary>
		public Int32 PST_Color { get; set; }
		public Int32 PST_BackgroundColor { get; set; }

		public Boolean PST_AvailInternet { get; set; }
		public Boolean PST_AutoDispatchEnabled { get; set; }
		public Boolean PST_AutoDispatchSingleLeg { get; set; }
		public Boolean PST_OffTimeIntermediate { get; set; }
		public Boolean PST_OffTimePickup { get; set; }
		public Boolean PST_OffTimeDelivery { get; set; }
		/// <summary>
		/// The three invoicing states are Boolean?, filled through Util.CheckForNullableBool, so
		/// the property type allows an unset state besides true and false.
		/// </summary>
		public Boolean? PST_ValidOrder { get; set; }
		public Boolean? PST_ReadyForInvoicing { get; set; }
		public Boolean? PST_NotToBeInvoiced { get; set; }
		public Boolean PST_ConstructionService { get; set; }
		public Boolean PST_UsePriceServiceVehicle { get; set; }
		public Boolean PST_SkipApprovalForChanges { get; set; }
		public Boolean PST_NoAutoConsolidation { get; set; }
		public Boolean PST_NoAutoConsignment { get; set; }
		public Boolean PST_NoLoadInDispatchScanningOnly { get; set; }
		public Boolean PST_TollCalculationEnabled { get; set; }
		public Boolean PST_TollLocalCurrency { get; set; }
		public Boolean PST_TollGroupCosts { get; set; }
		public Boolean PST_TollConsiderVehicleDimensions { get; set; }
		public Boolean PST_TollCalculateRoundTrip { get; set; }
		public Boolean PST_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }

		public PriceServiceType() : base() { }

		public PriceServiceType(DataRow dr) : base()
		{
			Load(dr);
		}

		/// <summary>
		/// All columns are read by name with no catch, so a missing column or a DBNull in a
		/// directly cast field stops the load part way, with the earlier properties already
		/// replaced.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["PST_Id"];
			ParentId = (Int32)dr["PST_SEL_Id"];

			// Entity related columns mapping
			PST_DLC_Id = (Int32)dr["PST_DLC_Id"];
			PST_PTS_Id = Util.CheckForNullInteger(dr["PST_PTS_Id"]);
			PST_PDS_Id = Util.CheckForNullInteger(dr["PST_PDS_Id"]);
			PST_WCA_Id = Util.CheckForNullInteger(dr["PST_WCA_Id"]);
			PST_ROG_Id = Util.CheckForNullInteger(dr["PST_ROG_Id"]);
			Order = (Int32)dr["PST_Order"];
			Code = (String)dr["PST_Code"];
			Name = (String)dr["PST_Name"];
			PST_Color = (Int32)dr["PST_Color"];
			PST_BackgroundColor = (Int32)dr["PST_BackgroundColor"];
			PST_AvailInternet = (Boolean)dr["PST_AvailInternet"];
			PST_AutoDispatchEnabled = (Boolean)dr["PST_AutoDispatchEnabled"];
			PST_AutoDispatchSingleLeg = (Boolean)dr["PST_AutoDispatchSingleLeg"];
			PST_OffTimeIntermediate = (Boolean)dr["PST_OffTimeIntermediate"];
			PST_OffTimePickup = (Boolean)dr["PST_OffTimePickup"];
			PST_OffTimeDelivery = (Boolean)dr["PST_OffTimeDelivery"];
			PST_ValidOrder = Util.CheckForNullableBool(dr["PST_ValidOrder"]);
			PST_ReadyForInvoicing = Util.CheckForNullableBool(dr["PST_ReadyForInvoicing"]);
			PST_NotToBeInvoiced = Util.CheckForNullableBool(dr["PST_NotToBeInvoiced"]);
			PST_ConstructionService = (Boolean)dr["PST_ConstructionService"];
			PST_UsePriceServiceVehicle = (Boolean)dr["PST_UsePriceServiceVehicle"];
			PST_SkipApprovalForChanges = (Boolean)dr["PST_SkipApprovalForChanges"];
			PST_NoAutoConsolidation = (Boolean)dr["PST_NoAutoConsolidation"];
			PST_NoAutoConsignment = (Boolean)dr["PST_NoAutoConsignment"];
			PST_NoLoadInDispatchScanningOnly = (Boolean)dr["PST_NoLoadInDispatchScanningOnly"];
			PST_TollCalculationEnabled = (Boolean)dr["PST_TollCalculationEnabled"];
			PST_TollLocalCurrency = (Boolean)dr["PST_TollLocalCurrency"];
			PST_TollGroupCosts = (Boolean)dr["PST_TollGroupCosts"];
			PST_TollConsiderVehicleDimensions = (Boolean)dr["PST_TollConsiderVehicleDimensions"];
			PST_TollCalculateRoundTrip = (Boolean)dr["PST_TollCalculateRoundTrip"];
			PST_ExcludeFromRouteAssignedShipmentsAutomatically = (Boolean)dr["PST_ExcludeFromRouteAssignedShipmentsAutomatically"];
            // IsDefault and IsActive come last and are both direct Boolean unboxes.
            IsDefault = (Boolean)dr["PST_Default"];
            IsActive = (Boolean)dr["PST_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}

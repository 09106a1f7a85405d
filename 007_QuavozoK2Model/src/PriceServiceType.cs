/*
 * Represents a price service type with a code, name, description, two colours, an order and
 * several linked setup ids. It also holds flags for internet availability, automatic dispatch,
 * off-time handling, invoicing state, construction service, vehicle use, approvals, consolidation,
 * consignment, scanning, tolls and route assignment. LoadAsSearchResult reads the id, SEL id,
 * name, default and active columns. Load calls it and then reads everything else. Most columns are
 * cast directly and throw on DBNull. Only four ids and the three invoicing-state flags go through
 * Util helpers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceServiceType : ModelBase
    {
        public int PST_Id { get; set; }
        public int PST_SEL_Id { get; set; }
        public int PST_DLC_Id { get; set; }
        public int PST_PTS_Id { get; set; }
        public int PST_PDS_Id { get; set; }
        public int PST_WCA_Id { get; set; }
        public int PST_ROG_Id { get; set; }
        public int PST_Order { get; set; }
        public string PST_Code { get; set; }
        public string PST_Name { get; set; }
        public string PST_Descr { get; set; }
        /// <summary>
        /// Both colours are held as plain int and are read from the row by int cast.
        /// </summary>
        public int PST_Color { get; set; }
        public int PST_BackgroundColor { get; set; }
        public bool PST_AvailInternet { get; set; }
        public bool PST_AutoDispatchEnabled { get; set; }
        public bool PST_AutoDispatchSingleLeg { get; set; }
        public bool PST_OffTimeIntermediate { get; set; }
        public bool PST_OffTimePickup { get; set; }
        public bool PST_OffTimeDelivery { get; set; }
        /// <summary>
        /// These three are nullable bools, so each can be true, false or unset. Load reads them
        /// through Util.CheckForNullableBool.
        /// </summary>
        public bool? PST_ValidOrder { get; set; }
        public bool? PST_ReadyForInvoicing { get; set; }
        public bool? PST_NotToBeInvoiced { get; set; }
        public bool PST_ConstructionService { get; set; }
        public bool PST_UsePriceServiceVehicle { get; set; }
        public bool PST_SkipApprovalForChanges { get; set; }
        public bool PST_NoAutoConsolidation { get; set; }
        public bool PST_NoAutoConsignment { get; set; }
        public bool PST_NoLoadInDispatchScanningOnly { get; set; }
        public bool PST_TollCalculationEnabled { get; set; }
        public bool PST_TollGroupCosts { get; set; }
        public bool PST_TollConsiderVehicleDimensions { get; set; }
        public bool PST_TollLocalCurrency { get; set; }
        public bool PST_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }

        public PriceServiceType()
        {
            // 0xff000000 is a uint literal above int.MaxValue, so the cast needs unchecked and
            // yields -16777216. PST_BackgroundColor gets no default and stays 0.
            PST_Color = unchecked((int)0xff000000);
            PST_Code = string.Empty;
            PST_Name = string.Empty;
            PST_Descr = string.Empty;

            // These defaults only matter for instances built in code, because Load overwrites each
            // of them.
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PST_Id = (int)dr["PST_Id"];
            PST_SEL_Id = (int)dr["PST_SEL_Id"];
            PST_Name = (string)dr["PST_Name"];
            IsDefault = (bool)dr["PST_Default"];
            IsActive = (bool)dr["PST_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // PST_DLC_Id is cast directly, so unlike the four ids below it must be a non-null int.
            PST_DLC_Id = (int)dr["PST_DLC_Id"];
            PST_PTS_Id = Util.CheckForNullInteger(dr["PST_PTS_Id"]);
            PST_PDS_Id = Util.CheckForNullInteger(dr["PST_PDS_Id"]);
            PST_WCA_Id = Util.CheckForNullInteger(dr["PST_WCA_Id"]);
            PST_ROG_Id = Util.CheckForNullInteger(dr["PST_ROG_Id"]);
            PST_Order = (int)dr["PST_Order"];
            PST_Code = (string)dr["PST_Code"];
            PST_Descr = (string)dr["PST_Descr"];
            // Load replaces the constructor's colour default with the stored value.
            PST_Color = (int)dr["PST_Color"];
            PST_BackgroundColor = (int)dr["PST_BackgroundColor"];
            PST_AvailInternet = (bool)dr["PST_AvailInternet"];
            PST_AutoDispatchEnabled = (bool)dr["PST_AutoDispatchEnabled"];
            PST_AutoDispatchSingleLeg = (bool)dr["PST_AutoDispatchSingleLeg"];
            PST_OffTimeIntermediate = (bool)dr["PST_OffTimeIntermediate"];
            PST_OffTimePickup = (bool)dr["PST_OffTimePickup"];
            PST_OffTimeDelivery = (bool)dr["PST_OffTimeDelivery"];
            PST_ValidOrder = Util.CheckForNullableBool(dr["PST_ValidOrder"]);
            PST_ReadyForInvoicing = Util.CheckForNullableBool(dr["PST_ReadyForInvoicing"]);
            PST_NotToBeInvoiced = Util.CheckForNullableBool(dr["PST_NotToBeInvoiced"]);
            PST_ConstructionService = (bool)dr["PST_ConstructionService"];
            PST_UsePriceServiceVehicle = (bool)dr["PST_UsePriceServiceVehicle"];
            PST_SkipApprovalForChanges = (bool)dr["PST_SkipApprovalForChanges"];
            PST_NoAutoConsolidation = (bool)dr["PST_NoAutoConsolidation"];
            PST_NoAutoConsignment = (bool)dr["PST_NoAutoConsignment"];
            PST_NoLoadInDispatchScanningOnly = (bool)dr["PST_NoLoadInDispatchScanningOnly"];
            PST_TollCalculationEnabled = (bool)dr["PST_TollCalculationEnabled"];
            PST_TollGroupCosts = (bool)dr["PST_TollGroupCosts"];
            // The toll flags are read in a different order from their declarations. This is
            // harmless because each column is looked up by name.
            PST_TollLocalCurrency = (bool)dr["PST_TollLocalCurrency"];
            PST_TollConsiderVehicleDimensions = (bool)dr["PST_TollConsiderVehicleDimensions"];
            PST_ExcludeFromRouteAssignedShipmentsAutomatically = (bool)dr["PST_ExcludeFromRouteAssignedShipmentsAutomatically"];
        }
    }
}

/*
 * Wraps a long series of named database read routines as one-line methods on the partial Cache
 * class, each returning what one routine yields for an OFF_Id value, usually narrowed by an
 * optional id. Every method builds a new Object array of name/value pairs and hands it, with a
 * routine name, to ExecuteDataSet. The methods keep no state and need no call order. Most filters
 * are Int32? values, while a few methods take List<Int32> filters that GetIdDataTable turns into a
 * table value under a key ending in "=tabletype:Id". GetAccounts and GetAccountingProjects pass
 * their DataSet to ParseResults together with OFF_Id and return a list of ResultContainer; all
 * other methods return the DataSet itself.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;



namespace Quavozo.K2.Server {
    public partial class Cache : DatabaseAccess {

        #region Public Methods

        #region 1. CodeLists


        /// <summary>
        /// The argument array alternates name and value: even positions hold the parameter name
        /// string and odd positions hold its value. Here that gives four elements, {"OFF_Id",
        /// OFF_Id, "CCT_Id", CCT_Id}, so adding a filter always means appending a name and a value
        /// together, or every later pair shifts out of step.
        /// </summary>
        public DataSet GetCorrectionCommentTypes(Int32 OFF_Id, Int32? CCT_Id) { return ExecuteDataSet("k2_cache_get_correction_comment_types", new Object[] { "OFF_Id", OFF_Id, "CCT_Id", CCT_Id }); }

        /// <summary>
        /// USR_Id is placed in the array as it arrives, null included; this method does no
        /// filtering itself, so any row selection based on USR_Id, or on its absence, is left to
        /// ExecuteDataSet and the named routine.
        /// </summary>
        public DataSet GetApplicationUsers(Int32 OFF_Id, Int32? USR_Id) { return ExecuteDataSet("k2_cache_get_application_users", new Object[] { "OFF_Id", OFF_Id, "USR_Id", USR_Id }); }

        /// <summary>
        /// Nothing is cached or reused here despite the class name: each call builds a new array
        /// and runs the routine again, so repeated calls cost one database round trip each.
        /// </summary>
        public DataSet GetDriverMessageStatuses(Int32 OFF_Id, Int32? DMS_Id) { return ExecuteDataSet("k2_cache_get_driver_message_statuses", new Object[] { "OFF_Id", OFF_Id, "DMS_Id", DMS_Id }); }

        /// <summary>
        /// The name strings inside the array, not the C# parameter names, are what reach the
        /// routine, so renaming the method parameter is harmless but editing the "SSS_Id" literal
        /// changes what is sent.
        /// </summary>
        public DataSet GetShipmentSyncStatuses(Int32 OFF_Id, Int32? SSS_Id) { return ExecuteDataSet("k2_cache_get_shipment_sync_statuses", new Object[] { "OFF_Id", OFF_Id, "SSS_Id", SSS_Id }); }

        /// <summary>
        /// With four arguments the array grows to eight elements. For example,
        /// GetPriceServiceTimes(5, null, 3, null) sends {"OFF_Id", 5, "PST_Id", null, "STG_Id", 3,
        /// "PSM_Id", null}, i.e. four pairs in the order of the method's parameters.
        /// </summary>
        public DataSet GetPriceServiceTimes(Int32 OFF_Id, Int32? PST_Id, Int32? STG_Id, Int32? PSM_Id) { return ExecuteDataSet("k2_cache_get_price_service_times", new Object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "STG_Id", STG_Id, "PSM_Id", PSM_Id }); }

        /// <summary>
        /// The pair order follows the parameter order, PLI_Id before PCS_Id. Callers passing
        /// positional arguments must keep the same order, since both are Int32? and a swap would
        /// still compile.
        /// </summary>
        public DataSet GetPriceCollectionServiceTypes(Int32 OFF_Id, Int32? PLI_Id, Int32? PCS_Id) { return ExecuteDataSet("k2_cache_get_price_collection_service_types", new Object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PCS_Id", PCS_Id }); }

        public DataSet GetPriceCollectionProducts(Int32 OFF_Id, Int32? PLI_Id, Int32? PCR_Id) { return ExecuteDataSet("k2_cache_get_price_collection_products", new Object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PCR_Id", PCR_Id }); }

        /// <summary>
        /// Same shape as the two methods above it: a PLI_Id pair followed by this table's own id
        /// pair, both nullable.
        /// </summary>
        public DataSet GetPriceListServiceTypes(Int32 OFF_Id, Int32? PLI_Id, Int32? PLT_Id) { return ExecuteDataSet("k2_cache_get_price_list_service_types", new Object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PLT_Id", PLT_Id }); }

        /// <summary>
        /// The "PST_Id" key is the same string used by GetPriceServiceTimes, so a PST_Id value
        /// taken from rows returned there can be passed here unchanged as the first filter.
        /// </summary>
        public DataSet GetPriceServiceVehicleTypes(Int32 OFF_Id, Int32? PST_Id, Int32? PSV_Id) { return ExecuteDataSet("k2_cache_get_price_service_vehicle_types", new Object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "PSV_Id", PSV_Id }); }

        /// <summary>
        /// Callers get the raw DataSet and must read its tables and columns themselves; this method
        /// adds no mapping or typing on top of what ExecuteDataSet returns.
        /// </summary>
        public DataSet GetVehicleTypes(Int32 OFF_Id, Int32? VHT_Id) { return ExecuteDataSet("k2_cache_get_vehicle_types", new Object[] { "OFF_Id", OFF_Id, "VHT_Id", VHT_Id }); }

        public DataSet GetDamageEvents(Int32 OFF_Id, Int32? DAE_Id) { return ExecuteDataSet("k2_cache_get_damage_events", new Object[] { "OFF_Id", OFF_Id, "DAE_Id", DAE_Id }); }

        public DataSet GetDamageReasons(Int32 OFF_Id, Int32? DAR_Id) { return ExecuteDataSet("k2_cache_get_damage_reasons", new Object[] { "OFF_Id", OFF_Id, "DAR_Id", DAR_Id }); }

        public DataSet GetDamageTypes(Int32 OFF_Id, Int32? DAT_Id) { return ExecuteDataSet("k2_cache_get_damage_types", new Object[] { "OFF_Id", OFF_Id, "DAT_Id", DAT_Id }); }

        public DataSet GetDamageTypeEvents(Int32 OFF_Id, Int32? DTE_Id) { return ExecuteDataSet("k2_cache_get_damage_type_events", new Object[] { "OFF_Id", OFF_Id, "DTE_Id", DTE_Id }); }

        public DataSet GetZoneDirectionCodes(Int32 OFF_Id, Int32? ZDC_Id) { return ExecuteDataSet("k2_cache_get_zone_direction_codes", new Object[] { "OFF_Id", OFF_Id, "ZDC_Id", ZDC_Id }); }

        /// <summary>
        /// "RPS_Id" recurs as the first filter of the next two methods, so one RPS_Id can narrow
        /// this table and its two dependent reads consistently.
        /// </summary>
        public DataSet GetResourcePricingSettings(Int32 OFF_Id, Int32? RPS_Id) { return ExecuteDataSet("k2_cache_get_resource_pricing_settings", new Object[] { "OFF_Id", OFF_Id, "RPS_Id", RPS_Id }); }

        /// <summary>
        /// Two optional filters are sent, RPS_Id then ORP_Id, giving a six-element array; either
        /// may be null independently.
        /// </summary>
        public DataSet GetOfficeResourcePricings(Int32 OFF_Id, Int32? RPS_Id, Int32? ORP_Id) { return ExecuteDataSet("k2_cache_get_office_resource_pricings", new Object[] { "OFF_Id", OFF_Id, "RPS_Id", RPS_Id, "ORP_Id", ORP_Id }); }

        public DataSet GetResourcePriceServiceTypeFactors(Int32 OFF_Id, Int32? RPS_Id, Int32? RPF_Id) { return ExecuteDataSet("k2_cache_get_resource_price_service_type_factors", new Object[] { "OFF_Id", OFF_Id, "RPS_Id", RPS_Id, "RPF_Id", RPF_Id }); }

        /// <summary>
        /// The SCO_Id filter precedes SDO_Id; any id of either kind can be left null.
        /// </summary>
        public DataSet GetSubcontractorDeliveryOptions(Int32 OFF_Id, Int32? SCO_Id, Int32? SDO_Id) { return ExecuteDataSet("k2_cache_get_subcontractor_delivery_options", new Object[] { "OFF_Id", OFF_Id, "SCO_Id", SCO_Id, "SDO_Id", SDO_Id }); }

        public DataSet GetWebStyleSheets(Int32 OFF_Id, Int32? WSS_Id) { return ExecuteDataSet("k2_cache_get_web_style_sheets", new Object[] { "OFF_Id", OFF_Id, "WSS_Id", WSS_Id }); }

        public DataSet GetShipmentChangeElements(Int32 OFF_Id, Int32? SCE_Id) { return ExecuteDataSet("k2_cache_get_shipment_change_elements", new Object[] { "OFF_Id", OFF_Id, "SCE_Id", SCE_Id }); }

        public DataSet GetCustomerCostPools(Int32 OFF_Id, Int32? CCP_Id) { return ExecuteDataSet("k2_cache_get_customer_cost_pools", new Object[] { "OFF_Id", OFF_Id, "CCP_Id", CCP_Id }); }

        /// <summary>
        /// A single optional filter gives the common two-pair array; this is the shape most methods
        /// in the file use.
        /// </summary>
        public DataSet GetConsignmentTypes(Int32 OFF_Id, Int32? CNT_Id) { return ExecuteDataSet("k2_cache_get_consignment_types", new Object[] { "OFF_Id", OFF_Id, "CNT_Id", CNT_Id }); }

        public DataSet GetCorrectionTypes(Int32 OFF_Id, Int32? CTY_Id) { return ExecuteDataSet("k2_cache_get_correction_types", new Object[] { "OFF_Id", OFF_Id, "CTY_Id", CTY_Id }); }

        public DataSet GetPackageScanTypes(Int32 OFF_Id, Int32? PSY_Id) { return ExecuteDataSet("k2_cache_get_package_scan_types", new Object[] { "OFF_Id", OFF_Id, "PSY_Id", PSY_Id }); }

        public DataSet GetAddressTypes(Int32 OFF_Id, Int32? ADT_Id) { return ExecuteDataSet("k2_cache_get_address_types", new Object[] { "OFF_Id", OFF_Id, "ADT_Id", ADT_Id }); }

        public DataSet GetAddressPositionAccuracies(Int32 OFF_Id, Int32? APA_Id) { return ExecuteDataSet("k2_cache_get_address_position_accuracies", new Object[] { "OFF_Id", OFF_Id, "APA_Id", APA_Id }); }

        public DataSet GetDeliveryInvoiceStatuses(Int32 OFF_Id, Int32? DIS_Id) { return ExecuteDataSet("k2_cache_get_delivery_invoice_statuses", new Object[] { "OFF_Id", OFF_Id, "DIS_Id", DIS_Id }); }

        public DataSet GetPriceAddServiceTypes(Int32 OFF_Id, Int32? PAT_Id) { return ExecuteDataSet("k2_cache_get_price_add_service_types", new Object[] { "OFF_Id", OFF_Id, "PAT_Id", PAT_Id }); }

        /// <summary>
        /// The routine name literal is matched as written, including its spelling, so it must stay
        /// identical to the name the database holds even if the method itself is renamed.
        /// </summary>
        public DataSet GetResourcePriceAccesss(Int32 OFF_Id, Int32? RPA_Id) { return ExecuteDataSet("k2_cache_get_resource_price_accesss", new Object[] { "OFF_Id", OFF_Id, "RPA_Id", RPA_Id }); }

        public DataSet GetPriceItemTypes(Int32 OFF_Id, Int32? PIY_Id) { return ExecuteDataSet("k2_cache_get_price_item_types", new Object[] { "OFF_Id", OFF_Id, "PIY_Id", PIY_Id }); }

        public DataSet GetResourcePriceCopyModes(Int32 OFF_Id, Int32? RPC_Id) { return ExecuteDataSet("k2_cache_get_resource_price_copy_modes", new Object[] { "OFF_Id", OFF_Id, "RPC_Id", RPC_Id }); }

        public DataSet GetPriceAccountingGroups(Int32 OFF_Id, Int32? PAG_Id) { return ExecuteDataSet("k2_cache_get_price_accounting_groups", new Object[] { "OFF_Id", OFF_Id, "PAG_Id", PAG_Id }); }

        /// <summary>
        /// The "PAG_Id" key is shared with GetPriceAccountingGroups, so a group id read from that
        /// result can narrow this read.
        /// </summary>
        public DataSet GetPriceAccountingAccounts(Int32 OFF_Id, Int32? PAG_Id, Int32? PAA_Id) { return ExecuteDataSet("k2_cache_get_price_accounting_accounts", new Object[] { "OFF_Id", OFF_Id, "PAG_Id", PAG_Id, "PAA_Id", PAA_Id }); }

        public DataSet GetMaterialSites(Int32 OFF_Id, Int32? MAS_Id) { return ExecuteDataSet("k2_cache_get_material_sites", new Object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id }); }

        public DataSet GetProductGroups(Int32 OFF_Id, Int32? PRG_Id) { return ExecuteDataSet("k2_cache_get_product_groups", new Object[] { "OFF_Id", OFF_Id, "PRG_Id", PRG_Id }); }

        public DataSet GetShipmentTypes(Int32 OFF_Id, Int32? STY_Id) { return ExecuteDataSet("k2_cache_get_shipment_types", new Object[] { "OFF_Id", OFF_Id, "STY_Id", STY_Id }); }

        public DataSet GetFileStorageFileTypes(Int32 OFF_Id, Int32? FFT_Id) { return ExecuteDataSet("k2_cache_get_file_storage_file_types", new Object[] { "OFF_Id", OFF_Id, "FFT_Id", FFT_Id }); }

        public DataSet GetAddressSettings(Int32 OFF_Id, Int32? ADS_Id) { return ExecuteDataSet("k2_cache_get_address_settings", new Object[] { "OFF_Id", OFF_Id, "ADS_Id", ADS_Id }); }

        public DataSet GetMessageTypes(Int32 OFF_Id, Int32? MET_Id) { return ExecuteDataSet("k2_cache_get_message_types", new Object[] { "OFF_Id", OFF_Id, "MET_Id", MET_Id }); }

        public DataSet GetReports(Int32 OFF_Id, Int32? REP_Id) { return ExecuteDataSet("k2_cache_get_reports", new Object[] { "OFF_Id", OFF_Id, "REP_Id", REP_Id }); }

        /// <summary>
        /// Unlike most methods here, the id filter is a list. GetIdDataTable(ACC_Ids) supplies the
        /// value for the key "ACC_Ids=tabletype:Id", and the resulting DataSet goes to ParseResults
        /// with the same OFF_Id. For example, GetAccounts(7, ids) sends {"OFF_Id", 7,
        /// "ACC_Ids=tabletype:Id", table} and returns ParseResults(7, dataset).
        /// </summary>
        public List<Model.Cache.ResultContainer> GetAccounts(Int32 OFF_Id, List<Int32> ACC_Ids) { return ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_accounts", new Object[] { "OFF_Id", OFF_Id, "ACC_Ids=tabletype:Id", GetIdDataTable(ACC_Ids) })); }

        public DataSet GetCustomerCategorys(Int32 OFF_Id, Int32? CUC_Id) { return ExecuteDataSet("k2_cache_get_customer_categorys", new Object[] { "OFF_Id", OFF_Id, "CUC_Id", CUC_Id }); }

        public DataSet GetCustomerStatisticalGroups(Int32 OFF_Id, Int32? CSG_Id) { return ExecuteDataSet("k2_cache_get_customer_statistical_groups", new Object[] { "OFF_Id", OFF_Id, "CSG_Id", CSG_Id }); }

        public DataSet GetWorkTypes(Int32 OFF_Id, Int32? WOT_Id) { return ExecuteDataSet("k2_cache_get_work_types", new Object[] { "OFF_Id", OFF_Id, "WOT_Id", WOT_Id }); }

        public DataSet GetBanks(Int32 OFF_Id, Int32? BAN_Id) { return ExecuteDataSet("k2_cache_get_banks", new Object[] { "OFF_Id", OFF_Id, "BAN_Id", BAN_Id }); }

        public DataSet GetExternalDataMessageTypes(Int32 OFF_Id, Int32? EMT_Id) { return ExecuteDataSet("k2_cache_get_external_data_message_types", new Object[] { "OFF_Id", OFF_Id, "EMT_Id", EMT_Id }); }

        public DataSet GetInvoicePaymentConditions(Int32 OFF_Id, Int32? IPC_Id) { return ExecuteDataSet("k2_cache_get_invoice_payment_conditions", new Object[] { "OFF_Id", OFF_Id, "IPC_Id", IPC_Id }); }

        public DataSet GetInvoicePeriodTypes(Int32 OFF_Id, Int32? IPT_Id) { return ExecuteDataSet("k2_cache_get_invoice_period_types", new Object[] { "OFF_Id", OFF_Id, "IPT_Id", IPT_Id }); }

        public DataSet GetStateWindowSettings(Int32 OFF_Id, Int32? SWG_Id) { return ExecuteDataSet("k2_cache_get_state_window_settings", new Object[] { "OFF_Id", OFF_Id, "SWG_Id", SWG_Id }); }

        public DataSet GetStateWindowFilters(Int32 OFF_Id, Int32? SFI_Id) { return ExecuteDataSet("k2_cache_get_state_window_filters", new Object[] { "OFF_Id", OFF_Id, "SFI_Id", SFI_Id }); }

        /// <summary>
        /// The five economic unit methods, EU1 through EU5, differ only in routine name and key,
        /// each sending its own numbered "EU…_Id" pair.
        /// </summary>
        public DataSet GetEconomicUnit1s(Int32 OFF_Id, Int32? EU1_Id) { return ExecuteDataSet("k2_cache_get_economic_unit1s", new Object[] { "OFF_Id", OFF_Id, "EU1_Id", EU1_Id }); }

        public DataSet GetEconomicUnit2s(Int32 OFF_Id, Int32? EU2_Id) { return ExecuteDataSet("k2_cache_get_economic_unit2s", new Object[] { "OFF_Id", OFF_Id, "EU2_Id", EU2_Id }); }

        public DataSet GetEconomicUnit3s(Int32 OFF_Id, Int32? EU3_Id) { return ExecuteDataSet("k2_cache_get_economic_unit3s", new Object[] { "OFF_Id", OFF_Id, "EU3_Id", EU3_Id }); }

        public DataSet GetEconomicUnit4s(Int32 OFF_Id, Int32? EU4_Id) { return ExecuteDataSet("k2_cache_get_economic_unit4s", new Object[] { "OFF_Id", OFF_Id, "EU4_Id", EU4_Id }); }

        public DataSet GetEconomicUnit5s(Int32 OFF_Id, Int32? EU5_Id) { return ExecuteDataSet("k2_cache_get_economic_unit5s", new Object[] { "OFF_Id", OFF_Id, "EU5_Id", EU5_Id }); }

        /// <summary>
        /// "PAE_Id" is the key here even though the method reads accounting types; the literal, not
        /// the method name, decides what is sent.
        /// </summary>
        public DataSet GetPriceAccountingTypes(Int32 OFF_Id, Int32? PAE_Id) { return ExecuteDataSet("k2_cache_get_price_accounting_types", new Object[] { "OFF_Id", OFF_Id, "PAE_Id", PAE_Id }); }

        /// <summary>
        /// Follows the same list-in, ParseResults-out path as GetAccounts, with APR_Ids converted
        /// by GetIdDataTable before the call.
        /// </summary>
        public List<Model.Cache.ResultContainer> GetAccountingProjects(Int32 OFF_Id, List<Int32> APR_Ids) { return ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_accounting_projects", new Object[] { "OFF_Id", OFF_Id, "APR_Ids=tabletype:Id", GetIdDataTable(APR_Ids) })); }

        /// <summary>
        /// Takes a list filter like GetAccountingProjects but skips ParseResults, so callers
        /// receive the DataSet and do their own parsing.
        /// </summary>
        public DataSet GetAccountingSchemes(Int32 OFF_Id, List<Int32> ASC_Ids) { return ExecuteDataSet("k2_cache_get_accounting_schemes", new Object[] { "OFF_Id", OFF_Id, "ASC_Ids=tabletype:Id", GetIdDataTable(ASC_Ids) }); }

        public DataSet GetMobileDataSettingKeys(Int32 OFF_Id, Int32? MSK_Id) { return ExecuteDataSet("k2_cache_get_mobile_data_setting_keys", new Object[] { "OFF_Id", OFF_Id, "MSK_Id", MSK_Id }); }

        /// <summary>
        /// The routine name literal ends in "capacitys" while the method says Capacities; only the
        /// literal has to match the database.
        /// </summary>
        public DataSet GetVehicleTypeCapacities(Int32 OFF_Id, Int32? VHT_Id, Int32? VTC_Id) { return ExecuteDataSet("k2_cache_get_vehicle_type_capacitys", new Object[] { "OFF_Id", OFF_Id, "VHT_Id", VHT_Id, "VTC_Id", VTC_Id }); }

        public DataSet GetVehicleTypeDeliveryOptions(Int32 OFF_Id, Int32? VHT_Id, Int32? VTD_Id) { return ExecuteDataSet("k2_cache_get_vehicle_type_delivery_options", new Object[] { "OFF_Id", OFF_Id, "VHT_Id", VHT_Id, "VTD_Id", VTD_Id }); }

        /// <summary>
        /// VHC_Id comes first and narrows by the parent id, while VDO_Id narrows to single rows;
        /// the next capacity method uses the same VHC_Id-first layout.
        /// </summary>
        public DataSet GetVehicleDeliveryOptions(Int32 OFF_Id, Int32? VHC_Id, Int32? VDO_Id) { return ExecuteDataSet("k2_cache_get_vehicle_delivery_options", new Object[] { "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "VDO_Id", VDO_Id }); }

        public DataSet GetVehicleCapacities(Int32 OFF_Id, Int32? VHC_Id, Int32? VCA_Id) { return ExecuteDataSet("k2_cache_get_vehicle_capacitys", new Object[] { "OFF_Id", OFF_Id, "VHC_Id", VHC_Id, "VCA_Id", VCA_Id }); }

        public DataSet GetExternalDataFormats(Int32 OFF_Id, Int32? EDF_Id) { return ExecuteDataSet("k2_cache_get_external_data_formats", new Object[] { "OFF_Id", OFF_Id, "EDF_Id", EDF_Id }); }

        /// <summary>
        /// The method name is singular while the routine literal is plural; as elsewhere, only the
        /// literal counts for the database call.
        /// </summary>
        public DataSet GetExternalDataServicePoint(Int32 OFF_Id, Int32? EDS_Id) { return ExecuteDataSet("k2_cache_get_external_data_service_points", new Object[] { "OFF_Id", OFF_Id, "EDS_Id", EDS_Id }); }

        public DataSet GetExternalFileExtensionTypes(Int32 OFF_Id, Int32? EFT_Id) { return ExecuteDataSet("k2_cache_get_external_file_extension_types", new Object[] { "OFF_Id", OFF_Id, "EFT_Id", EFT_Id }); }

        public DataSet GetExternalDataTransfers(Int32 OFF_Id, Int32? EDT_Id) { return ExecuteDataSet("k2_cache_get_external_data_transfers", new Object[] { "OFF_Id", OFF_Id, "EDT_Id", EDT_Id }); }

        public DataSet GetExternalDataTransports(Int32 OFF_Id, Int32? ETP_Id) { return ExecuteDataSet("k2_cache_get_external_data_transports", new Object[] { "OFF_Id", OFF_Id, "ETP_Id", ETP_Id }); }

        public DataSet GetVehicleInsulations(Int32 OFF_Id, Int32? VIN_Id) { return ExecuteDataSet("k2_cache_get_vehicle_insulations", new Object[] { "OFF_Id", OFF_Id, "VIN_Id", VIN_Id }); }

        public DataSet GetVehicleTempMonitorings(Int32 OFF_Id, Int32? VTM_Id) { return ExecuteDataSet("k2_cache_get_vehicle_temp_monitorings", new Object[] { "OFF_Id", OFF_Id, "VTM_Id", VTM_Id }); }

        public DataSet GetCostTypes(Int32 OFF_Id, Int32? COT_Id) { return ExecuteDataSet("k2_cache_get_cost_types", new Object[] { "OFF_Id", OFF_Id, "COT_Id", COT_Id }); }

        public DataSet GetExternalDataTextFields(Int32 OFF_Id, Int32? ETF_Id) { return ExecuteDataSet("k2_cache_get_external_data_text_fields", new Object[] { "OFF_Id", OFF_Id, "ETF_Id", ETF_Id }); }

        public DataSet GetRouteGroups(Int32 OFF_Id, Int32? ROG_Id) { return ExecuteDataSet("k2_cache_get_route_groups", new Object[] { "OFF_Id", OFF_Id, "ROG_Id", ROG_Id }); }

        public DataSet GetInternetOrderElementActives(Int32 OFF_Id, Int32? IOA_Id) { return ExecuteDataSet("k2_cache_get_internet_order_element_actives", new Object[] { "OFF_Id", OFF_Id, "IOA_Id", IOA_Id }); }

        public DataSet GetInternetOrderSearchColumnControlSettings(Int32 OFF_Id, Int32? ISS_Id) { return ExecuteDataSet("k2_cache_get_internet_order_search_column_control_settings", new Object[] { "OFF_Id", OFF_Id, "ISS_Id", ISS_Id }); }

        public DataSet GetInternetOrderElements(Int32 OFF_Id, Int32? IOE_Id) { return ExecuteDataSet("k2_cache_get_internet_order_elements", new Object[] { "OFF_Id", OFF_Id, "IOE_Id", IOE_Id }); }

        public DataSet GetInternetOrderSearchColumnControls(Int32 OFF_Id, Int32? ISC_Id) { return ExecuteDataSet("k2_cache_get_internet_order_search_column_controls", new Object[] { "OFF_Id", OFF_Id, "ISC_Id", ISC_Id }); }

        public DataSet GetReportTypes(Int32 OFF_Id, Int32? RET_Id) { return ExecuteDataSet("k2_cache_get_report_types", new Object[] { "OFF_Id", OFF_Id, "RET_Id", RET_Id }); }

        public DataSet GetReportVersions(Int32 OFF_Id, Int32? REV_Id) { return ExecuteDataSet("k2_cache_get_report_versions", new Object[] { "OFF_Id", OFF_Id, "REV_Id", REV_Id }); }

        public DataSet GetPackageIdCalculations(Int32 OFF_Id, Int32? PCA_Id) { return ExecuteDataSet("k2_cache_get_package_id_calculations", new Object[] { "OFF_Id", OFF_Id, "PCA_Id", PCA_Id }); }

        /// <summary>
        /// Two independent list filters are each turned into their own table value; the array holds
        /// three pairs, {"OFF_Id", OFF_Id, "ARG_Ids=tabletype:Id", table1, "ARE_Ids=tabletype:Id",
        /// table2}, built from ARG_Ids and ARE_Ids separately.
        /// </summary>
        public DataSet GetAccountsReceivables(Int32 OFF_Id, List<Int32> ARG_Ids, List<Int32> ARE_Ids) { return ExecuteDataSet("k2_cache_get_accounts_receivables", new Object[] { "OFF_Id", OFF_Id, "ARG_Ids=tabletype:Id", GetIdDataTable(ARG_Ids), "ARE_Ids=tabletype:Id", GetIdDataTable(ARE_Ids) }); }

        public DataSet GetMessageGroups(Int32 OFF_Id, Int32? MEG_Id) { return ExecuteDataSet("k2_cache_get_message_groups", new Object[] { "OFF_Id", OFF_Id, "MEG_Id", MEG_Id }); }

        public DataSet GetInvoiceTemplateSchemes(Int32 OFF_Id, Int32? ITS_Id) { return ExecuteDataSet("k2_cache_get_invoice_template_schemes", new Object[] { "OFF_Id", OFF_Id, "ITS_Id", ITS_Id }); }

        /// <summary>
        /// The key is the literal "INT_Id"; the C# parameter INT_Id is an ordinary identifier, not
        /// the Int32 type.
        /// </summary>
        public DataSet GetInvoiceTypes(Int32 OFF_Id, Int32? INT_Id) { return ExecuteDataSet("k2_cache_get_invoice_types", new Object[] { "OFF_Id", OFF_Id, "INT_Id", INT_Id }); }

        public DataSet GetInvoiceInterestRates(Int32 OFF_Id, Int32? IIR_Id) { return ExecuteDataSet("k2_cache_get_invoice_interest_rates", new Object[] { "OFF_Id", OFF_Id, "IIR_Id", IIR_Id }); }

        public DataSet GetInvoiceAdminFeeGroups(Int32 OFF_Id, Int32? IAG_Id) { return ExecuteDataSet("k2_cache_get_invoice_admin_fee_groups", new Object[] { "OFF_Id", OFF_Id, "IAG_Id", IAG_Id }); }

        public DataSet GetInvoiceExportCollectionSettings(Int32 OFF_Id, Int32? ICS_Id) { return ExecuteDataSet("k2_cache_get_invoice_export_collection_settings", new Object[] { "OFF_Id", OFF_Id, "ICS_Id", ICS_Id }); }

        public DataSet GetSupplierBillExportCollectionSettings(Int32 OFF_Id, Int32? SCS_Id) { return ExecuteDataSet("k2_cache_get_supplier_bill_export_collection_settings", new Object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id }); }

        public DataSet GetSupplierBillExportSettings(Int32 OFF_Id, Int32? SCS_Id) { return ExecuteDataSet("k2_cache_get_supplier_bill_export_collection_settings", new Object[] { "OFF_Id", OFF_Id, "SCS_Id", SCS_Id }); }

        public DataSet GetInterCompanyCodes(Int32 OFF_Id, Int32? ICC_Id) { return ExecuteDataSet("k2_cache_get_inter_company_codes", new Object[] { "OFF_Id", OFF_Id, "ICC_Id", ICC_Id }); }

        public DataSet GetCustomerInvoiceIntervals(Int32 OFF_Id, Int32? CII_Id) { return ExecuteDataSet("k2_cache_get_customer_invoice_intervals", new Object[] { "OFF_Id", OFF_Id, "CII_Id", CII_Id }); }

        public DataSet GetPriceRoundingTypes(Int32 OFF_Id, Int32? PRR_Id) { return ExecuteDataSet("k2_cache_get_price_rounding_types", new Object[] { "OFF_Id", OFF_Id, "PRR_Id", PRR_Id }); }

        /// <summary>
        /// The only method with no optional filter: the array holds a single OFF_Id pair, so every
        /// row the routine yields for that OFF_Id comes back.
        /// </summary>
        public DataSet GetMainCustomers(Int32 OFF_Id) { return ExecuteDataSet("k2_cache_get_main_customers", new Object[] { "OFF_Id", OFF_Id }); }

        public DataSet GetCheckDigitCalculations(Int32 OFF_Id, Int32? CDC_Id) { return ExecuteDataSet("k2_cache_get_check_digit_calculations", new Object[] { "OFF_Id", OFF_Id, "CDC_Id", CDC_Id }); }

        public DataSet GetPackageIdExtensions(Int32 OFF_Id, Int32? PIE_Id) { return ExecuteDataSet("k2_cache_get_package_id_extensions", new Object[] { "OFF_Id", OFF_Id, "PIE_Id", PIE_Id }); }

        public DataSet GetForms(Int32 OFF_Id, Int32? FOR_Id) { return ExecuteDataSet("k2_cache_get_forms", new Object[] { "OFF_Id", OFF_Id, "FOR_Id", FOR_Id }); }

        public DataSet GetSalaryAgreements(Int32 OFF_Id, Int32? SAA_Id) { return ExecuteDataSet("k2_cache_get_salary_agreements", new Object[] { "OFF_Id", OFF_Id, "SAA_Id", SAA_Id }); }

        /// <summary>
        /// List filter with a raw DataSet result, matching GetAccountingSchemes rather than the
        /// ParseResults pair.
        /// </summary>
        public DataSet GetAccountingRules(Int32 OFF_Id, List<Int32> ACR_Ids) { return ExecuteDataSet("k2_cache_get_accounting_rules", new Object[] { "OFF_Id", OFF_Id, "ACR_Ids=tabletype:Id", GetIdDataTable(ACR_Ids) }); }

        /// <summary>
        /// Same table-valued key pattern as GetAccountingRules, with ART_Ids converted by
        /// GetIdDataTable.
        /// </summary>
        public DataSet GetAccountingRuleTargets(Int32 OFF_Id, List<Int32> ART_Ids) { return ExecuteDataSet("k2_cache_get_accounting_rule_targets", new Object[] { "OFF_Id", OFF_Id, "ART_Ids=tabletype:Id", GetIdDataTable(ART_Ids) }); }

        public DataSet GetFreeTextMessageGroups(Int32 OFF_Id, Int32? FMG_Id) { return ExecuteDataSet("k2_cache_get_free_text_message_groups", new Object[] { "OFF_Id", OFF_Id, "FMG_Id", FMG_Id }); }

        /// <summary>
        /// Filters only by FMR_Id, not by an FMG_Id from GetFreeTextMessageGroups; narrowing to one
        /// group's rows is not possible through this method's arguments.
        /// </summary>
        public DataSet GetFreeTextMessageGroupResources(Int32 OFF_Id, Int32? FMR_Id) { return ExecuteDataSet("k2_cache_get_free_text_message_group_resources", new Object[] { "OFF_Id", OFF_Id, "FMR_Id", FMR_Id }); }

        public DataSet GetRouteTypes(Int32 OFF_Id, Int32? ROT_Id) { return ExecuteDataSet("k2_cache_get_route_types", new Object[] { "OFF_Id", OFF_Id, "ROT_Id", ROT_Id }); }

        public DataSet GetPriceItemSettings(Int32 OFF_Id, Int32? PIS_Id) { return ExecuteDataSet("k2_cache_get_price_item_settings", new Object[] { "OFF_Id", OFF_Id, "PIS_Id", PIS_Id }); }

        /// <summary>
        /// "PIS_Id" is shared with GetPriceItemSettings, so that method's ids can be used as the
        /// first filter here, ahead of PIO_Id.
        /// </summary>
        public DataSet GetPriceItemColumnControlSettings(Int32 OFF_Id, Int32? PIS_Id, Int32? PIO_Id) { return ExecuteDataSet("k2_cache_get_price_item_column_control_settings", new Object[] { "OFF_Id", OFF_Id, "PIS_Id", PIS_Id, "PIO_Id", PIO_Id }); }

        public DataSet GetPriceItemColumnControls(Int32 OFF_Id, Int32? PIC_Id) { return ExecuteDataSet("k2_cache_get_price_item_column_controls", new Object[] { "OFF_Id", OFF_Id, "PIC_Id", PIC_Id }); }

        /// <summary>
        /// USR_Id uses the same key string as GetApplicationUsers, followed by UOS_Id; both are
        /// nullable and sent in that order.
        /// </summary>
        public DataSet GetUserOfficeSettings(Int32 OFF_Id, Int32? USR_Id, Int32? UOS_Id) { return ExecuteDataSet("k2_cache_get_user_office_settings", new Object[] { "OFF_Id", OFF_Id, "USR_Id", USR_Id, "UOS_Id", UOS_Id }); }


        #endregion

        #endregion Public Methods
    }
}

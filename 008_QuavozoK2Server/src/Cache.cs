/*
 * Loads cache data for one office from stored procedures, with every call scoped by OFF_Id. Each
 * method builds a flat object array of alternating parameter names and values and hands it, with a
 * procedure name, to ExecuteDataSet. Most methods return that DataSet as it is, while four of them
 * pass it with OFF_Id through ParseResults to get a list of ResultContainer objects. Id filters
 * come in two shapes: a single int, often nullable, forwarded unchanged, or a List<int> turned
 * into a DataTable by GetIdDataTable and sent under a name ending in "=tabletype:Id". The methods
 * here keep no state of their own, so each call is an independent round trip and the calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model.Tables;

using Quavozo.Utility;

namespace Quavozo.K2.Server
{
    public partial class Cache : DatabaseAccess
    {
        /// <summary>
        /// Unlike most methods here, the DataSet from the k2_cache2_ procedure is not returned
        /// directly but handed to ParseResults together with OFF_Id, which yields the
        /// ResultContainer list. For RRS_Ids = [4, 9], the list goes through GetIdDataTable, and
        /// the resulting DataTable is the value placed right after "RRS_Ids=tabletype:Id".
        /// </summary>
        public List<Quavozo.K2.Model.Cache.ResultContainer> GetRoundingRuleSets(int OFF_Id, List<int> RRS_Ids)
        {
            return ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_rounding_rule_sets", new object[] { "OFF_Id", OFF_Id, "RRS_Ids=tabletype:Id", GetIdDataTable(RRS_Ids) }));
        }

        /// <summary>
        /// Sends two independent id lists, each converted to its own DataTable. The array is laid
        /// out as name, value, name, value. Keeping each DataTable directly after its annotated
        /// name is what pairs it with the right parameter, so inserting or reordering entries would
        /// shift every later pair.
        /// </summary>
        public DataSet GetRoundingRuleSetsRules(int OFF_Id, List<int> RRS_Ids, List<int> WRR_Ids)
        {
            return ExecuteDataSet("k2_cache_get_rounding_rule_sets_rules", new object[] { "OFF_Id", OFF_Id, "RRS_Ids=tabletype:Id", GetIdDataTable(RRS_Ids), "WRR_Ids=tabletype:Id", GetIdDataTable(WRR_Ids) });
        }

        /// <summary>
        /// Same shape as GetRoundingRuleSets: a k2_cache2_ procedure, one list filter turned into a
        /// DataTable, and the DataSet parsed into ResultContainer objects with OFF_Id.
        /// </summary>
        public List<Quavozo.K2.Model.Cache.ResultContainer> GetLengthRuleSets(int OFF_Id, List<int> LRS_Ids)
        {
            return ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_length_rule_sets", new object[] { "OFF_Id", OFF_Id, "LRS_Ids=tabletype:Id", GetIdDataTable(LRS_Ids) }));
        }

        /// <summary>
        /// Single-set form that takes one required LRS_Id as a plain int parameter instead of a
        /// list. It is served by a separate procedure from the plural GetLengthRuleSetsRules below.
        /// </summary>
        public DataSet GetLengthRuleSetRules(int OFF_Id, int LRS_Id)
        {
            return ExecuteDataSet("k2_cache_get_length_rule_set_rules", new object[] { "OFF_Id", OFF_Id, "LRS_Id", LRS_Id });
        }

        /// <summary>
        /// Sends only OFF_Id, so no rule-set filter reaches the procedure at all.
        /// </summary>
        public DataSet GetLengthRuleSetsRules(int OFF_Id)
        {
            return ExecuteDataSet("k2_cache_get_length_rule_sets_rules", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Returns parsed ResultContainer objects like the k2_cache2_ methods, although its
        /// procedure name carries the k2_cache_ prefix. The price list ids and service list ids
        /// travel as two separate table values.
        /// </summary>
        public List<Quavozo.K2.Model.Cache.ResultContainer> GetPriceListServiceLists(int OFF_Id, List<int> PLI_Ids, List<int> PLS_Ids)
        {
            return ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_list_service_lists", new object[] { "OFF_Id", OFF_Id, "PLI_Ids=tabletype:Id", GetIdDataTable(PLI_Ids), "PLS_Ids=tabletype:Id", GetIdDataTable(PLS_Ids) }));
        }

        /// <summary>
        /// Takes a list of customer ids sent as a table value. GetCompactCustomers below takes at
        /// most one id and calls a different procedure.
        /// </summary>
        public DataSet GetCustomer(int OFF_Id, List<int> CUS_Ids)
        {
            return ExecuteDataSet("k2_cache_get_customer", new object[] { "OFF_Id", OFF_Id, "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids) });
        }
        /// <summary>
        /// CUS_Id is nullable and is placed in the array unchanged. Which rows a null value selects
        /// is decided by the procedure, not here.
        /// </summary>
        public DataSet GetCompactCustomers(int OFF_Id, int? CUS_Id)
        {
            return ExecuteDataSet("k2_cache_get_customers_compact", new object[] { "OFF_Id", OFF_Id, "CUS_Id", CUS_Id });
        }

        /// <summary>
        /// This overload and the next share a name but call different procedures. The one-argument
        /// form sends only OFF_Id. The two-argument form adds GZC_Id and calls the _for_parent
        /// procedure.
        /// </summary>
        public DataSet GetPriceZoneGeoZones(int OFF_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_zone_geo_zones", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// GZC_Id is a required int here, so this overload always sends a concrete value for it.
        /// </summary>
        public DataSet GetPriceZoneGeoZones(int OFF_Id, int GZC_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_zone_geo_zones_for_parent", new object[] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id });
        }
        /// <summary>
        /// First of many single-id lookups that share one pattern: OFF_Id first, then an optional
        /// id paired with its parameter name. A null id is passed through as is.
        /// </summary>
        public DataSet GetPriceLists(int OFF_Id, int? PLI_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_lists", new object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id });
        }
        public DataSet GetTaxRates(int OFF_Id, int? TAX_Id)
        {
            return ExecuteDataSet("k2_cache_get_tax_rates", new object[] { "OFF_Id", OFF_Id, "TAX_Id", TAX_Id });
        }

        public DataSet GetInternetOrderSettings(int OFF_Id, int? IOS_Id)
        {
            return ExecuteDataSet("k2_cache_get_internet_order_settings", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }

        public DataSet GetRegions(int OFF_Id, int? REG_Id)
        {
            return ExecuteDataSet("k2_cache_get_regions", new object[] { "OFF_Id", OFF_Id, "REG_Id", REG_Id });
        }

        public DataSet GetQuerySets(int OFF_Id, int? QUS_Id)
        {
            return ExecuteDataSet("k2_cache_get_query_sets", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id });
        }

        /// <summary>
        /// Two optional filters follow OFF_Id in a fixed order, QUS_Id then QUE_Id. Either may be
        /// null independently of the other.
        /// </summary>
        public DataSet GetQueries(int OFF_Id, int? QUS_Id, int? QUE_Id)
        {
            return ExecuteDataSet("k2_cache_get_queries", new object[] { "OFF_Id", OFF_Id, "QUS_Id", QUS_Id, "QUE_Id", QUE_Id });
        }

        public DataSet GetPriceServiceTypes(int OFF_Id, int? PST_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_service_types", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        public DataSet GetBankAccounts(int OFF_Id, int? BAA_Id)
        {
            return ExecuteDataSet("k2_cache_get_bank_accounts", new object[] { "OFF_Id", OFF_Id, "BAA_Id", BAA_Id });
        }

        /// <summary>
        /// List-filter variant of the lookup pattern: the PTL_Ids list goes through GetIdDataTable
        /// before being sent, rather than a single nullable id.
        /// </summary>
        public DataSet GetPodTimeLimits(int OFF_Id, List<int> PTL_Ids)
        {
            return ExecuteDataSet("k2_cache_get_pod_time_limits", new object[] { "OFF_Id", OFF_Id, "PTL_Ids=tabletype:Id", GetIdDataTable(PTL_Ids) });
        }

        public DataSet GetPodEditorSettings(int OFF_Id, int? PSE_Id)
        {
            return ExecuteDataSet("k2_cache_get_pod_editor_settings", new object[] { "OFF_Id", OFF_Id, "PSE_Id", PSE_Id });
        }
        public DataSet GetPodEditorColumnControls(int OFF_Id, int? PCT_Id)
        {
            return ExecuteDataSet("k2_cache_get_pod_editor_column_controls", new object[] { "OFF_Id", OFF_Id, "PCT_Id", PCT_Id });
        }

        public DataSet GetCurrencies(int OFF_Id, int? CUR_Id)
        {
            return ExecuteDataSet("k2_cache_get_currencies", new object[] { "OFF_Id", OFF_Id, "CUR_Id", CUR_Id });
        }

        public DataSet GetCountries(int OFF_Id, int? COU_Id)
        {
            return ExecuteDataSet("k2_cache_get_countries", new object[] { "OFF_Id", OFF_Id, "COU_Id", COU_Id });
        }

        public DataSet GetPriceZones(int OFF_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_zones", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// PZO_Id is a required int, unlike GetPriceZones above, which sends only OFF_Id to a
        /// separate procedure.
        /// </summary>
        public DataSet GetPriceZone(int OFF_Id, int PZO_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_zone", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        /// <summary>
        /// Sends a group id and an item id, both nullable, in that order after OFF_Id.
        /// </summary>
        public DataSet GetGeoZones(int OFF_Id, int? GZC_Id, int? GZO_Id)
        {
            return ExecuteDataSet("k2_cache_get_geo_zones", new object[] { "OFF_Id", OFF_Id, "GZC_Id", GZC_Id, "GZO_Id", GZO_Id });
        }

        public DataSet GetPriceVehicleTypes(int OFF_Id, int? PVT_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_vehicle_types", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        public DataSet GetTollAndEmissionVehicleTypes(int OFF_Id, int? TEV_Id)
        {
            return ExecuteDataSet("k2_cache_get_toll_and_emission_vehicle_types", new object[] { "OFF_Id", OFF_Id, "TEV_Id", TEV_Id });
        }

        public DataSet GetEmissionClasses(int OFF_Id, int? EMC_Id)
        {
            return ExecuteDataSet("k2_cache_get_emission_classes", new object[] { "OFF_Id", OFF_Id, "EMC_Id", EMC_Id });
        }

        public DataSet GetStatuses(int OFF_Id, int? STS_Id)
        {
            return ExecuteDataSet("k2_cache_get_statuses", new object[] { "OFF_Id", OFF_Id, "STS_Id", STS_Id });
        }

        public DataSet GetFuelExtraGroups(int OFF_Id, int? FEG_Id)
        {
            return ExecuteDataSet("k2_cache_get_fuel_extra_groups", new object[] { "OFF_Id", OFF_Id, "FEG_Id", FEG_Id});
        }

        /// <summary>
        /// Fuel extra rates are filtered by the group id FEG_Id and by their own FER_Id.
        /// GetFuelExtraRateRules repeats this shape one level down with FER_Id and FRR_Id.
        /// </summary>
        public DataSet GetFuelExtraRates(int OFF_Id, int? FEG_Id, int? FER_Id)
        {
            return ExecuteDataSet("k2_cache_get_fuel_extra_rates", new object[] { "OFF_Id", OFF_Id, "FEG_Id", FEG_Id, "FER_Id", FER_Id});
        }

        public DataSet GetFuelExtraRateRules(int OFF_Id, int? FER_Id, int? FRR_Id)
        {
            return ExecuteDataSet("k2_cache_get_fuel_extra_rate_rules", new object[] { "OFF_Id", OFF_Id, "FER_Id", FER_Id, "FRR_Id", FRR_Id });
        }

        /// <summary>
        /// The currency filter is named CUR_Id_From and precedes CRA_Id, so the array keeps that
        /// name-value order.
        /// </summary>
        public DataSet GetCurrencyRates(int OFF_Id, int? CUR_Id_From, int? CRA_Id)
        {
            return ExecuteDataSet("k2_cache_get_currency_rates", new object[] { "OFF_Id", OFF_Id, "CUR_Id_From", CUR_Id_From, "CRA_Id", CRA_Id });
        }

        public DataSet GetHubs(int OFF_Id, int? HUB_Id)
        {
            return ExecuteDataSet("k2_cache_get_hubs", new object[] { "OFF_Id", OFF_Id, "HUB_Id", HUB_Id});
        }

        /// <summary>
        /// Opening hours are requested by a list of HOH_Ids sent as a table value; there is no
        /// single-id form here.
        /// </summary>
        public DataSet GetHubOpeningHours(int OFF_Id, List<int> HOH_Ids)
        {
            return ExecuteDataSet("k2_cache_get_hub_opening_hours", new object[] { "OFF_Id", OFF_Id, "HOH_Ids=tabletype:Id", GetIdDataTable(HOH_Ids) });
        }

        /// <summary>
        /// The next several methods (invoice statuses through price expense types) all use the
        /// list-filter form. Each sends exactly one DataTable built by GetIdDataTable.
        /// </summary>
        public DataSet GetInvoiceStatuses(int OFF_Id, List<int> DIS_Ids)
        {
            return ExecuteDataSet("k2_cache_get_invoice_statuses", new object[] { "OFF_Id", OFF_Id, "DIS_Ids=tabletype:Id", GetIdDataTable(DIS_Ids) });
        }

        public DataSet GetPriceModes(int OFF_Id, List<int> PMO_Ids)
        {
            return ExecuteDataSet("k2_cache_get_price_modes", new object[] { "OFF_Id", OFF_Id, "PMO_Ids=tabletype:Id", GetIdDataTable(PMO_Ids) });
        }

        public DataSet GetResourceCreditingUnitTypes(int OFF_Id, List<int> RCT_Ids)
        {
            return ExecuteDataSet("k2_cache_get_resource_crediting_unit_types", new object[] { "OFF_Id", OFF_Id, "RCT_Ids=tabletype:Id", GetIdDataTable(RCT_Ids) });
        }

        public DataSet GetResourceCreditingStatuses(int OFF_Id, List<int> RCS_Ids)
        {
            return ExecuteDataSet("k2_cache_get_resource_crediting_statuses", new object[] { "OFF_Id", OFF_Id, "RCS_Ids=tabletype:Id", GetIdDataTable(RCS_Ids) });
        }

        public DataSet GetPriceTypes(int OFF_Id, List<int> PTY_Ids)
        {
            return ExecuteDataSet("k2_cache_get_price_types", new object[] { "OFF_Id", OFF_Id, "PTY_Ids=tabletype:Id", GetIdDataTable(PTY_Ids) });
        }

        public DataSet GetPriceExpenseTypes(int OFF_Id, List<int> PET_Ids)
        {
            return ExecuteDataSet("k2_cache_get_price_expense_types", new object[] { "OFF_Id", OFF_Id, "PET_Ids=tabletype:Id", GetIdDataTable(PET_Ids) });
        }

        public DataSet GetSuppliers(int OFF_Id, int? SUP_Id)
        {
            return ExecuteDataSet("k2_cache_get_suppliers", new object[] { "OFF_Id", OFF_Id, "SUP_Id", SUP_Id });
        }

        /// <summary>
        /// Unlike the other single-id methods, the optional id replaces the OFF_Id value instead of
        /// being sent beside it, and a boolean "Single" records whether an id was given.
        /// GetOffices(3, 7) sends OFF_Id 7 with Single true, while GetOffices(3, null) sends OFF_Id
        /// 3 with Single false.
        /// </summary>
        public DataSet GetOffices(int OFF_Id, int? id)
        {
            return ExecuteDataSet("k2_cache_get_offices", new object[] { "OFF_Id", id ?? OFF_Id, "Single", id != null });
        }

        public DataSet GetPaymentImporters(int OFF_Id, int? PIM_Id )
        {
            return ExecuteDataSet("k2_cache_get_payment_importers", new object[] { "OFF_Id", OFF_Id, "PIM_Id", PIM_Id });
        }

        /// <summary>
        /// Fourth method that returns ResultContainer objects: a k2_cache2_ procedure, a PAI_Ids
        /// table value, and ParseResults applied with the same OFF_Id.
        /// </summary>
        public List<Quavozo.K2.Model.Cache.ResultContainer> GetPaymentImports(int OFF_Id, List<int> PAI_Ids)
        {
            return ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_payment_imports", new object[] { "OFF_Id", OFF_Id, "PAI_Ids=tabletype:Id", GetIdDataTable(PAI_Ids) }));
        }

        public DataSet GetPaymentImportFormats(int OFF_Id, int? PAF_Id)
        {
            return ExecuteDataSet("k2_cache_get_payment_import_formats", new object[] { "OFF_Id", OFF_Id, "PAF_Id", PAF_Id });
        }

        /// <summary>
        /// PCU_Ids is converted with GetIdDataTable, matching the other list filters.
        /// </summary>
        public DataSet GetPriceCountableUnits(int OFF_Id, List<int> PCU_Ids)
        {
            return ExecuteDataSet("k2_cache_get_price_countable_units", new object[] { "OFF_Id", OFF_Id, "PCU_Ids=tabletype:Id", GetIdDataTable(PCU_Ids) });
        }

        public DataSet GetPriceCollectionMembers(int OFF_Id, int? PCO_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_collection_members", new object[] { "OFF_Id", OFF_Id, "PCO_Id", PCO_Id });
        }

        /// <summary>
        /// Collections can be narrowed by price list, by collection, or by both, through two
        /// nullable ids.
        /// </summary>
        public DataSet GetPriceCollections(int OFF_Id, int? PLI_Id, int? PCO_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_collections", new object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PCO_Id", PCO_Id });
        }

        public DataSet GetPriceCollectionCalculations(int OFF_Id, int? PLI_Id, int? PCC_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_collection_calculations", new object[] { "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "PCC_Id", PCC_Id });
        }

        /// <summary>
        /// PCC_Id is a required int, so conditions are always requested for one specific
        /// calculation id.
        /// </summary>
        public DataSet GetPriceConditions(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_conditions", new object[] { "OFF_Id", OFF_Id, "PCC_Id", PCC_Id });
        }

        /// <summary>
        /// Same required PCC_Id as GetPriceConditions, sent to the sub-items procedure.
        /// </summary>
        public DataSet GetPriceCollectionCalculationSubItems(int OFF_Id, int PCC_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_collection_calculation_sub_items", new object[] { "OFF_Id", OFF_Id, "PCC_Id", PCC_Id });
        }

        public DataSet GetDeliveryLifeCycles(int OFF_Id, int? DLC_Id)
        {
            return ExecuteDataSet("k2_cache_get_delivery_life_cycles", new object[] { "OFF_Id", OFF_Id, "DLC_Id", DLC_Id });
        }

        /// <summary>
        /// Status informations take the life-cycle id DLC_Id and their own DSI_Id.
        /// GetDeliveryValidNexts below continues the chain with DSI_Id and DVN_Id.
        /// </summary>
        public DataSet GetDeliveryStatusInformations(int OFF_Id, int? DLC_Id, int? DSI_Id)
        {
            return ExecuteDataSet("k2_cache_get_delivery_status_informations", new object[] { "OFF_Id", OFF_Id, "DLC_Id", DLC_Id, "DSI_Id", DSI_Id });
        }

        public DataSet GetDeliveryValidNexts(int OFF_Id, int? DSI_Id, int? DVN_Id)
        {
            return ExecuteDataSet("k2_cache_get_delivery_valid_nexts", new object[] { "OFF_Id", OFF_Id, "DSI_Id", DSI_Id, "DVN_Id", DVN_Id });
        }

        public DataSet GetGisProviders(int OFF_Id, List<int> GIP_Ids)
        {
            return ExecuteDataSet("k2_cache_get_gis_providers", new object[] { "OFF_Id", OFF_Id, "GIP_Ids=tabletype:Id", GetIdDataTable(GIP_Ids) });
        }

        /// <summary>
        /// USR_Id is a required int, so this always asks for the objects belonging to one user id.
        /// </summary>
        public DataSet GetUserAccessObjectsForParent(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_cache_get_user_access_objects_for_parent", new object[] { "OFF_Id", OFF_Id, "USR_Id", USR_Id });
        }

        /// <summary>
        /// Sends only OFF_Id. The single-report form below adds a required ORE_Id.
        /// </summary>
        public DataSet GetReportObjectsReport(int OFF_Id)
        {
            return ExecuteDataSet("k2_cache_get_report_objects_report", new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetReportObjectReport(int OFF_Id, int ORE_Id)
        {
            return ExecuteDataSet("k2_cache_get_report_object_report", new object[] { "OFF_Id", OFF_Id, "ORE_Id", ORE_Id });
        }

        /// <summary>
        /// HOL_Id defaults to null, so it is the only optional id here that callers may omit
        /// entirely. GetHolidays(5) sends OFF_Id 5 and a null HOL_Id.
        /// </summary>
        public DataSet GetHolidays(int OFF_Id, int? HOL_Id = null)
        {
            return ExecuteDataSet("k2_cache_get_holidays", new object[] { "OFF_Id", OFF_Id, "HOL_Id", HOL_Id });
        }

        public DataSet GetEmployees(int OFF_Id, int? EMP_Id)
        {
            return ExecuteDataSet("k2_cache_get_employees", new object[] {"OFF_Id",OFF_Id,"EMP_Id", EMP_Id});
        }

        public DataSet GetVehicles(int OFF_Id, int? VHC_Id)
        {
            return ExecuteDataSet("k2_cache_get_vehicles", new object[] { "OFF_Id", OFF_Id, "VHC_Id", VHC_Id });
        }

        public DataSet GetSubcontractors(int OFF_Id, int? SCO_Id)
        {
            return ExecuteDataSet("k2_cache_get_subcontractors", new object[] { "OFF_Id", OFF_Id, "SCO_Id", SCO_Id});
        }

        /// <summary>
        /// ADF_Id is typed as ADF_AddressFormat and goes into the object array as that enum value,
        /// not as an int. ADS_Id is a required int.
        /// </summary>
        public DataSet GetAddressFormatElements(int OFF_Id, ADF_AddressFormat ADF_Id, int ADS_Id)
        {
            return ExecuteDataSet("k2_cache_get_address_format_elements", new object[] { "OFF_Id", OFF_Id, "ADF_Id", ADF_Id, "ADS_Id", ADS_Id });
        }

        public DataSet GetAddressFormats(int OFF_Id, int? ADF_Id)
        {
            return ExecuteDataSet("k2_cache_get_address_formats", new object[] { "OFF_Id", OFF_Id, "ADF_Id", ADF_Id });
        }

        /// <summary>
        /// ACO_Ids is converted into a DataTable like the other list filters.
        /// </summary>
        public DataSet GetAddressCountries(int OFF_Id, List<int> ACO_Ids)
        {
            return ExecuteDataSet("k2_cache_get_address_countries", new object[] { "OFF_Id", OFF_Id, "ACO_Ids=tabletype:Id", GetIdDataTable(ACO_Ids) });
        }

        /// <summary>
        /// Route ids and route group ids are sent as two table values, each converted separately.
        /// </summary>
        public DataSet GetRouteRouteGroups(int OFF_Id, List<int> ROU_Ids, List<int> RRG_Ids)
        {
            return ExecuteDataSet("k2_cache_get_route_route_groups", new object[] { "OFF_Id", OFF_Id, "ROU_Ids=tabletype:Id", GetIdDataTable(ROU_Ids), "RRG_Ids=tabletype:Id", GetIdDataTable(RRG_Ids) });
        }

        public DataSet GetRouteStatusRules(int OFF_Id, int? ROU_Id, int? RSR_Id)
        {
            return ExecuteDataSet("k2_cache_get_route_status_rules", new object[] { "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "RSR_Id", RSR_Id });
        }

        public DataSet GetRouteServiceTypes(int OFF_Id, int? ROU_Id, int? RST_Id)
        {
            return ExecuteDataSet("k2_cache_get_route_service_types", new object[] { "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "RST_Id", RST_Id });
        }

        /// <summary>
        /// Same two-list shape as GetRouteRouteGroups: route ids first, then auto-dispatch rule
        /// ids.
        /// </summary>
        public DataSet GetAutoDispatchRules(int OFF_Id, List<int> ROU_Ids, List<int> AUD_Ids)
        {
            return ExecuteDataSet("k2_cache_get_auto_dispatch_rules", new object[] { "OFF_Id", OFF_Id, "ROU_Ids=tabletype:Id", GetIdDataTable(ROU_Ids), "AUD_Ids=tabletype:Id", GetIdDataTable(AUD_Ids) });
        }

        /// <summary>
        /// This method and GetPricePriceType call the same procedure. This one sends only OFF_Id,
        /// while the other also sends a required PPT_Id.
        /// </summary>
        public DataSet GetPricePriceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_price_types", new object[] { "OFF_Id", OFF_Id });
        }
        public DataSet GetPricePriceType(int OFF_Id, int PPT_Id)
        {
            return ExecuteDataSet("k2_cache_get_price_price_types", new object[] { "OFF_Id", OFF_Id, "PPT_Id", PPT_Id });
        }

        /// <summary>
        /// Order tabs, tab rows and tab item settings all take OSE_Id as their first filter,
        /// followed by each method's own nullable id.
        /// </summary>
        public DataSet GetOrderTabs(int OFF_Id, int? OSE_Id, int? OTA_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_tabs", new object[] { "OFF_Id", OFF_Id, "OSE_Id", OSE_Id, "OTA_Id", OTA_Id });
        }

        public DataSet GetOrderTabRows(int OFF_Id, int? OSE_Id, int? OTR_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_tab_rows", new object[] { "OFF_Id", OFF_Id, "OSE_Id", OSE_Id, "OTR_Id", OTR_Id });
        }

        public DataSet GetOrderTabItemSettings(int OFF_Id, int? OSE_Id, int? ORS_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_tab_item_settings", new object[] { "OFF_Id", OFF_Id, "OSE_Id", OSE_Id, "ORS_Id", ORS_Id });
        }

        public DataSet GetFormUserControls(int OFF_Id, int? FOS_Id)
        {
            return ExecuteDataSet("k2_cache_get_form_user_controls", new object[] { "OFF_Id", OFF_Id, "FOS_Id", FOS_Id });
        }

        public DataSet GetPackageSettings(int OFF_Id, int? PGS_Id)
        {
            return ExecuteDataSet("k2_cache_get_package_settings", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }

        /// <summary>
        /// Takes the same parameters as GetPackageSettings, but the values are sent to a different
        /// procedure.
        /// </summary>
        public DataSet GetPackageColumnControlsOld(int OFF_Id, int? PGS_Id)
        {
            return ExecuteDataSet("k2_cache_get_package_column_controls_removeafter201706", new object[] { "OFF_Id", OFF_Id, "PGS_Id", PGS_Id });
        }

        public DataSet GetPayers(int OFF_Id, int? PAY_Id)
        {
            return ExecuteDataSet("k2_cache_get_payers", new object[] { "OFF_Id", OFF_Id, "PAY_Id", PAY_Id });
        }
        
        /// <summary>
        /// Customer ids and project number ids are sent as two separate table values.
        /// </summary>
        public DataSet GetProjectNumbers(int OFF_Id, List<int> CUS_Ids, List<int> CPN_Ids)
        {
            return ExecuteDataSet("k2_cache_get_project_numbers", new object[] { "OFF_Id", OFF_Id, "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids), "CPN_Ids=tabletype:Id", GetIdDataTable(CPN_Ids) });

        }

        public DataSet GetTrips(int OFF_Id, int? TRI_Id)
        {
            return ExecuteDataSet("k2_cache_get_trips", new object[] { "OFF_Id", OFF_Id, "TRI_Id", TRI_Id });
        }

        public DataSet GetTrails(int OFF_Id, int? TRA_Id)
        {
            return ExecuteDataSet("k2_cache_get_trails", new object[] { "OFF_Id", OFF_Id, "TRA_Id", TRA_Id });
        }

        /// <summary>
        /// Products are filtered by SEL_Id and PRO_Id, both nullable, in that order after OFF_Id.
        /// </summary>
        public DataSet GetProducts(int OFF_Id, int? SEL_Id, int? PRO_Id)
        {
            return ExecuteDataSet("k2_cache_get_products", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id, "PRO_Id", PRO_Id });
        }

        public DataSet GetDeliveryOptions(int OFF_Id, int? DEO_Id)
        {
            return ExecuteDataSet("k2_cache_get_delivery_options", new object[] { "OFF_Id", OFF_Id, "DEO_Id", DEO_Id });
        }

        public DataSet GetCapacityTypes(int OFF_Id, int? CAT_Id)
        {
            return ExecuteDataSet("k2_cache_get_capacity_types", new object[] { "OFF_Id", OFF_Id, "CAT_Id", CAT_Id });
        }

        public DataSet GetLooseItemTypes(int OFF_Id, int? LIT_Id)
        {
            return ExecuteDataSet("k2_cache_get_loose_item_types", new object[] { "OFF_Id", OFF_Id, "LIT_Id", LIT_Id });
        }

        public DataSet GetOrderAgreements(int OFF_Id, int? OAG_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_agreements", new object[] { "OFF_Id", OFF_Id, "OAG_Id", OAG_Id });
        }

        public DataSet GetOrderConsolidationTypes(int OFF_Id, int? OCT_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_consolidation_type", new object[] { "OFF_Id", OFF_Id, "OCT_Id", OCT_Id });
        }

        public DataSet GetDeliveryCreateTypes(int OFF_Id, int? DCT_Id)
        {
            return ExecuteDataSet("k2_cache_get_delivery_create_types", new object[] { "OFF_Id", OFF_Id, "DCT_Id", DCT_Id });
        }

        public DataSet GetContainerTypes(int OFF_Id, int? COT_Id)
        {
            return ExecuteDataSet("k2_cache_get_container_types", new object[] { "OFF_Id", OFF_Id, "COT_Id", COT_Id });
        }

        public DataSet GetConsignmentGroups(int OFF_Id, int? CGR_Id)
        {
            return ExecuteDataSet("k2_cache_get_consignment_groups", new object[] { "OFF_Id", OFF_Id, "CGR_Id", CGR_Id });
        }

        /// <summary>
        /// Sends the consignment group id CGR_Id before the item's own CGS_Id.
        /// </summary>
        public DataSet GetConsignmentGroupServiceTypes(int OFF_Id, int? CGR_Id, int? CGS_Id)
        {
            return ExecuteDataSet("k2_cache_get_consignment_group_service_types", new object[] { "OFF_Id", OFF_Id, "CGR_Id", CGR_Id, "CGS_Id", CGS_Id });
        }

        public DataSet GetContainers(int OFF_Id, int? CON_Id)
        {
            return ExecuteDataSet("k2_cache_get_containers", new object[] { "OFF_Id", OFF_Id, "CON_Id", CON_Id });
        }

        public DataSet GetPodSettings(int OFF_Id, int? POS_Id)
        {
            return ExecuteDataSet("k2_cache_get_pod_settings", new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id });
        }

        /// <summary>
        /// Takes the same POS_Id as GetPodSettings but sends it to the column-control procedure.
        /// </summary>
        public DataSet GetPodColumnControlSettings(int OFF_Id, int? POS_Id)
        {
            return ExecuteDataSet("k2_cache_get_pod_column_control_Settings", new object[] { "OFF_Id", OFF_Id, "POS_Id", POS_Id});
        }

        public DataSet GetPodColumns(int OFF_Id, int? PDC_Id)
        {
            return ExecuteDataSet("k2_cache_get_pod_columns", new object[] { "OFF_Id", OFF_Id, "PDC_Id", PDC_Id });
        }

        public DataSet GetDangerousGoodsSettings(int OFF_Id, int? DGS_Id)
        {
            return ExecuteDataSet("k2_cache_get_dangerous_goods_settings", new object[] { "OFF_Id", OFF_Id, "DGS_Id", DGS_Id });
        }

        /// <summary>
        /// Takes the same DGS_Id as GetDangerousGoodsSettings; the columns themselves are fetched
        /// separately by DCC_Id.
        /// </summary>
        public DataSet GetDangerousGoodsColumnControlSettings(int OFF_Id, int? DGS_Id)
        {
            return ExecuteDataSet("k2_cache_get_dangerous_goods_column_control_settings", new object[] { "OFF_Id", OFF_Id, "DGS_Id", DGS_Id });
        }

        public DataSet GetDangerousGoodsColumns(int OFF_Id, int? DCC_Id)
        {
            return ExecuteDataSet("k2_cache_get_dangerous_goods_columns", new object[] { "OFF_Id", OFF_Id, "DCC_Id", DCC_Id });
        }

        /// <summary>
        /// Opening hours are requested by a list of customer ids, not by ids of the hour records.
        /// </summary>
        public DataSet GetCustomerOpeningHours(int OFF_Id, List<int> CUS_Ids)
        {
            return ExecuteDataSet("k2_cache_get_customer_opening_hours", new object[] { "OFF_Id", OFF_Id, "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids) });
        }

        public DataSet GetNotificationTypes(int OFF_Id, int? NOT_Id)
        {
            return ExecuteDataSet("k2_cache_get_notification_types", new object[] {"OFF_Id", OFF_Id, "NOT_Id", NOT_Id});
        }

        /// <summary>
        /// Customer ids come first and access ids second, each converted to its own DataTable.
        /// </summary>
        public DataSet GetCustomerPriceListAccesses(int OFF_Id, List<int> CUS_Ids, List<int> CPA_Ids)
        {
            return ExecuteDataSet("k2_cache_get_customer_price_list_accesses", new object[] { "OFF_Id", OFF_Id, "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids), "CPA_Ids=tabletype:Id", GetIdDataTable(CPA_Ids) });
        }

        /// <summary>
        /// ORU_Id is nullable and forwarded unchanged, following the single-id lookup pattern.
        /// </summary>
        public DataSet GetOrderReceptionRules(int OFF_Id, int? ORU_Id)
        {
            return ExecuteDataSet("k2_cache_get_order_reception_rule", new object[] { "OFF_Id", OFF_Id, "ORU_Id", ORU_Id });
        }
    }
}

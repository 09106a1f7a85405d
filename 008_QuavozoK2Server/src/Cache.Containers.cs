/*
 * Loads cached rows from the database through stored procedures, with one public method per kind
 * of entity, each filtered by an OFF_Id value and one or two lists of integer ids. Every method
 * follows the same path. Each id list is turned into a table by GetIdDataTable, and ExecuteDataSet
 * then runs the named procedure with alternating parameter-name and value arguments. ParseResults
 * turns the returned data set into a list of ResultContainer, given the same OFF_Id. No method in
 * this part reads or writes a field, so the calls do not depend on each other and need no
 * particular order.
 */
using System;
using System.Collections.Generic;

using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Server
{
  public partial class Cache : DatabaseAccess
  {

    /// <summary>
    /// This is the pattern for the rest of the class. After the procedure name, the arguments come
    /// in name, value pairs, so a new parameter needs both its name string and its value, in
    /// matching order. OFF_Id is used twice: once as the procedure argument and once as the first
    /// argument to ParseResults. The value that filters the query is therefore also the one the
    /// parser receives, and changing only one of the two would split them.
    /// </summary>
    public List<ResultContainer> GetPodColumnControls(int OFF_Id, List<Int32> PDC_Ids)
    {
      // The whole string, including the text after '=', is what ExecuteDataSet receives as the
      // parameter name. Copy it exactly when adding a method.
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_pod_column_controls",
                          "OFF_Id", OFF_Id,
                          "PDC_Ids=tabletype:Id", GetIdDataTable(PDC_Ids))));
    }

    /// <summary>
    /// Nothing between the database call and the return filters or sorts rows, so the order and
    /// content of the list are whatever ParseResults produces from the data set. There is no try or
    /// catch here, so any exception from ExecuteDataSet or ParseResults goes straight to the
    /// caller.
    /// </summary>
    public List<ResultContainer> GetReports(int OFF_Id, List<Int32> REP_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_reports",
                          "OFF_Id", OFF_Id,
                          "REP_Ids=tabletype:Id", GetIdDataTable(REP_Ids))));
    }

    /// <summary>
    /// The id list goes to GetIdDataTable untouched. This method does not check it for null or
    /// empty and does not remove duplicates, so those cases are decided by GetIdDataTable and the
    /// procedure.
    /// </summary>
    public List<ResultContainer> GetPriceItemSettings(int OFF_Id, List<Int32> PIS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_item_settings",
                          "OFF_Id", OFF_Id,
                          "PIS_Ids=tabletype:Id", GetIdDataTable(PIS_Ids))));
    }

    public List<ResultContainer> GetPriceItemColumnControls(int OFF_Id, List<Int32> PIC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_item_column_controls",
                          "OFF_Id", OFF_Id,
                          "PIC_Ids=tabletype:Id", GetIdDataTable(PIC_Ids))));
    }

    public List<ResultContainer> GetPackageSettings(int OFF_Id, List<Int32> PGS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_package_settings",
                          "OFF_Id", OFF_Id,
                          "PGS_Ids=tabletype:Id", GetIdDataTable(PGS_Ids))));
    }

    public List<ResultContainer> GetDangerousGoodsSettings(int OFF_Id, List<Int32> DGS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_dangerous_goods_settings",
                          "OFF_Id", OFF_Id,
                          "DGS_Ids=tabletype:Id", GetIdDataTable(DGS_Ids))));
    }

    public List<ResultContainer> GetDangerousGoodsColumnControls(int OFF_Id, List<Int32> DCC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_dangerous_goods_column_controls",
                          "OFF_Id", OFF_Id,
                          "DCC_Ids=tabletype:Id", GetIdDataTable(DCC_Ids))));
    }

    public List<ResultContainer> GetRegions(int OFF_Id, List<Int32> REG_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_regions",
                          "OFF_Id", OFF_Id,
                          "REG_Ids=tabletype:Id", GetIdDataTable(REG_Ids))));
    }

    /// <summary>
    /// This is the first method taking two id lists. Each list goes through its own GetIdDataTable
    /// call, and both are sent after OFF_Id in signature order. For example,
    /// GetPriceServiceTypes(5, [1, 2], [7]) sends OFF_Id = 5, SEL_Ids built from 1 and 2, and
    /// PST_Ids built from 7, then hands the data set and 5 to ParseResults.
    /// </summary>
    public List<ResultContainer> GetPriceServiceTypes(int OFF_Id, List<Int32> SEL_Ids, List<Int32> PST_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_service_types",
                          "OFF_Id", OFF_Id,
                          "SEL_Ids=tabletype:Id", GetIdDataTable(SEL_Ids),
                          "PST_Ids=tabletype:Id", GetIdDataTable(PST_Ids))));
    }

    /// <summary>
    /// USR_Ids is the same parameter name used as the first list of GetUserOfficeSettings, so one
    /// list of user ids can feed both calls.
    /// </summary>
    public List<ResultContainer> GetApplicationUsers(int OFF_Id, List<Int32> USR_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_application_users",
                          "OFF_Id", OFF_Id,
                          "USR_Ids=tabletype:Id", GetIdDataTable(USR_Ids))));
    }

    public List<ResultContainer> GetTrails(int OFF_Id, List<Int32> TRA_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_trails",
                          "OFF_Id", OFF_Id,
                          "TRA_Ids=tabletype:Id", GetIdDataTable(TRA_Ids))));
    }

    public List<ResultContainer> GetPayers(int OFF_Id, List<Int32> PAY_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_payers",
                          "OFF_Id", OFF_Id,
                          "PAY_Ids=tabletype:Id", GetIdDataTable(PAY_Ids))));
    }

    public List<ResultContainer> GetDeliveryOptions(int OFF_Id, List<Int32> DEO_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_delivery_options",
                          "OFF_Id", OFF_Id,
                          "DEO_Ids=tabletype:Id", GetIdDataTable(DEO_Ids))));
    }

    public List<ResultContainer> GetQuerySets(int OFF_Id, List<Int32> QUS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_query_sets",
                          "OFF_Id", OFF_Id,
                          "QUS_Ids=tabletype:Id", GetIdDataTable(QUS_Ids))));
    }

    public List<ResultContainer> GetDamageReasons(int OFF_Id, List<Int32> DAR_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_damage_reasons",
                          "OFF_Id", OFF_Id,
                          "DAR_Ids=tabletype:Id", GetIdDataTable(DAR_Ids))));
    }

    public List<ResultContainer> GetDamageTypeEvents(int OFF_Id, List<Int32> DTE_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_damage_type_events",
                          "OFF_Id", OFF_Id,
                          "DTE_Ids=tabletype:Id", GetIdDataTable(DTE_Ids))));
    }

    public List<ResultContainer> GetDamageEvents(int OFF_Id, List<Int32> DAE_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_damage_events",
                          "OFF_Id", OFF_Id,
                          "DAE_Ids=tabletype:Id", GetIdDataTable(DAE_Ids))));
    }

    public List<ResultContainer> GetDamageTypes(int OFF_Id, List<Int32> DAT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_damage_types",
                          "OFF_Id", OFF_Id,
                          "DAT_Ids=tabletype:Id", GetIdDataTable(DAT_Ids))));
    }

    /// <summary>
    /// The procedure called is set by the string literal, not by the method name, so the method and
    /// the procedure are spelled differently here without effect. Renaming the method leaves the
    /// database call unchanged.
    /// </summary>
    public List<ResultContainer> GetHolidaies(int OFF_Id, List<Int32> HOL_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_holidays",
                          "OFF_Id", OFF_Id,
                          "HOL_Ids=tabletype:Id", GetIdDataTable(HOL_Ids))));
    }

    /// <summary>
    /// The procedure string separates the letters of GIS with underscores. Only this literal
    /// reaches ExecuteDataSet, so it must match the procedure name exactly.
    /// </summary>
    public List<ResultContainer> GetGISProviders(int OFF_Id, List<Int32> GIP_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_g_i_s_providers",
                          "OFF_Id", OFF_Id,
                          "GIP_Ids=tabletype:Id", GetIdDataTable(GIP_Ids))));
    }

    public List<ResultContainer> GetRouteGroups(int OFF_Id, List<Int32> ROG_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_route_groups",
                          "OFF_Id", OFF_Id,
                          "ROG_Ids=tabletype:Id", GetIdDataTable(ROG_Ids))));
    }

    /// <summary>
    /// This has the same shape as GetPriceServiceTypes: SEL_Ids is sent before PVT_Ids, matching
    /// the order of the signature.
    /// </summary>
    public List<ResultContainer> GetPriceVehicleTypes(int OFF_Id, List<Int32> SEL_Ids, List<Int32> PVT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_vehicle_types",
                          "OFF_Id", OFF_Id,
                          "SEL_Ids=tabletype:Id", GetIdDataTable(SEL_Ids),
                          "PVT_Ids=tabletype:Id", GetIdDataTable(PVT_Ids))));
    }

    public List<ResultContainer> GetCountries(int OFF_Id, List<Int32> COU_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_countries",
                          "OFF_Id", OFF_Id,
                          "COU_Ids=tabletype:Id", GetIdDataTable(COU_Ids))));
    }

    public List<ResultContainer> GetServiceLists(int OFF_Id, List<Int32> SEL_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_service_lists",
                          "OFF_Id", OFF_Id,
                          "SEL_Ids=tabletype:Id", GetIdDataTable(SEL_Ids))));
    }

    /// <summary>
    /// PLI_Ids is the only list here, but it is also the first list of
    /// GetPriceCollectionCalculations, GetPriceCollections and GetPriceListServiceTypes. The same
    /// ids can therefore be reused across those calls.
    /// </summary>
    public List<ResultContainer> GetPriceLists(int OFF_Id, List<Int32> PLI_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_lists",
                          "OFF_Id", OFF_Id,
                          "PLI_Ids=tabletype:Id", GetIdDataTable(PLI_Ids))));
    }

    public List<ResultContainer> GetProofOfDeliveryTypes(int OFF_Id, List<Int32> POT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_proof_of_delivery_types",
                          "OFF_Id", OFF_Id,
                          "POT_Ids=tabletype:Id", GetIdDataTable(POT_Ids))));
    }

    /// <summary>
    /// PLI_Ids and then PCC_Ids are each converted by a separate GetIdDataTable call. Both are
    /// always passed as two separate arguments, whatever either list holds.
    /// </summary>
    public List<ResultContainer> GetPriceCollectionCalculations(int OFF_Id, List<Int32> PLI_Ids, List<Int32> PCC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_collection_calculations",
                          "OFF_Id", OFF_Id,
                          "PLI_Ids=tabletype:Id", GetIdDataTable(PLI_Ids),
                          "PCC_Ids=tabletype:Id", GetIdDataTable(PCC_Ids))));
    }

    public List<ResultContainer> GetCurrencies(int OFF_Id, List<Int32> CUR_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_currencies",
                          "OFF_Id", OFF_Id,
                          "CUR_Ids=tabletype:Id", GetIdDataTable(CUR_Ids))));
    }

    /// <summary>
    /// PZC_Ids, the only list of GetPriceZoneCollections, is the first list here, followed by
    /// PZO_Ids.
    /// </summary>
    public List<ResultContainer> GetPriceZones(int OFF_Id, List<Int32> PZC_Ids, List<Int32> PZO_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_zones",
                          "OFF_Id", OFF_Id,
                          "PZC_Ids=tabletype:Id", GetIdDataTable(PZC_Ids),
                          "PZO_Ids=tabletype:Id", GetIdDataTable(PZO_Ids))));
    }

    /// <summary>
    /// The method name and the procedure literal both end in 'statuss', as with
    /// GetDriverMessageStatuss, GetShipmentSyncStatuss and GetStatuss. Renaming only the C# method
    /// keeps the call working, while changing the literal needs a procedure of the new name.
    /// </summary>
    public List<ResultContainer> GetDeliveryInvoiceStatuss(int OFF_Id, List<Int32> DIS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_delivery_invoice_statuss",
                          "OFF_Id", OFF_Id,
                          "DIS_Ids=tabletype:Id", GetIdDataTable(DIS_Ids))));
    }

    public List<ResultContainer> GetDeliveryCreateTypes(int OFF_Id, List<Int32> DCT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_delivery_create_types",
                          "OFF_Id", OFF_Id,
                          "DCT_Ids=tabletype:Id", GetIdDataTable(DCT_Ids))));
    }

    public List<ResultContainer> GetCapacityTypes(int OFF_Id, List<Int32> CAT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_capacity_types",
                          "OFF_Id", OFF_Id,
                          "CAT_Ids=tabletype:Id", GetIdDataTable(CAT_Ids))));
    }

    public List<ResultContainer> GetLooseItemTypes(int OFF_Id, List<Int32> LIT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_loose_item_types",
                          "OFF_Id", OFF_Id,
                          "LIT_Ids=tabletype:Id", GetIdDataTable(LIT_Ids))));
    }

    public List<ResultContainer> GetBankAccounts(int OFF_Id, List<Int32> BAA_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_bank_accounts",
                          "OFF_Id", OFF_Id,
                          "BAA_Ids=tabletype:Id", GetIdDataTable(BAA_Ids))));
    }

    public List<ResultContainer> GetTaxRates(int OFF_Id, List<Int32> TAX_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_tax_rates",
                          "OFF_Id", OFF_Id,
                          "TAX_Ids=tabletype:Id", GetIdDataTable(TAX_Ids))));
    }

    public List<ResultContainer> GetCorrectionCommentTypes(int OFF_Id, List<Int32> CCT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_correction_comment_types",
                          "OFF_Id", OFF_Id,
                          "CCT_Ids=tabletype:Id", GetIdDataTable(CCT_Ids))));
    }

    /// <summary>
    /// SEL_Ids again comes first, this time before PRO_Ids, as in the other methods that pair it
    /// with a second list.
    /// </summary>
    public List<ResultContainer> GetProducts(int OFF_Id, List<Int32> SEL_Ids, List<Int32> PRO_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_products",
                          "OFF_Id", OFF_Id,
                          "SEL_Ids=tabletype:Id", GetIdDataTable(SEL_Ids),
                          "PRO_Ids=tabletype:Id", GetIdDataTable(PRO_Ids))));
    }

    /// <summary>
    /// GZC_Ids matches the list of GetGeoZoneCollections, and GZO_Ids reappears as the first list
    /// of GetPriceZoneGeoZones. Geo zone ids gathered for this call can be passed to that one.
    /// </summary>
    public List<ResultContainer> GetGeoZones(int OFF_Id, List<Int32> GZC_Ids, List<Int32> GZO_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_geo_zones",
                          "OFF_Id", OFF_Id,
                          "GZC_Ids=tabletype:Id", GetIdDataTable(GZC_Ids),
                          "GZO_Ids=tabletype:Id", GetIdDataTable(GZO_Ids))));
    }

    public List<ResultContainer> GetFileStorages(int OFF_Id, List<Int32> FST_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_file_storages",
                          "OFF_Id", OFF_Id,
                          "FST_Ids=tabletype:Id", GetIdDataTable(FST_Ids))));
    }

    /// <summary>
    /// This shares PLI_Ids with GetPriceLists and sends PCO_Ids second.
    /// </summary>
    public List<ResultContainer> GetPriceCollections(int OFF_Id, List<Int32> PLI_Ids, List<Int32> PCO_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_collections",
                          "OFF_Id", OFF_Id,
                          "PLI_Ids=tabletype:Id", GetIdDataTable(PLI_Ids),
                          "PCO_Ids=tabletype:Id", GetIdDataTable(PCO_Ids))));
    }

    public List<ResultContainer> GetOrderCombinationTypes(int OFF_Id, List<Int32> OCT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_order_combination_types",
                          "OFF_Id", OFF_Id,
                          "OCT_Ids=tabletype:Id", GetIdDataTable(OCT_Ids))));
    }

    /// <summary>
    /// GZO_Ids comes first here, although it is the second list of GetGeoZones. The C# parameter
    /// order decides which list is paired with which name string, so passing the two lists in the
    /// wrong order at a call site sends each under the other's name.
    /// </summary>
    public List<ResultContainer> GetPriceZoneGeoZones(int OFF_Id, List<Int32> GZO_Ids, List<Int32> PZG_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_zone_geo_zones",
                          "OFF_Id", OFF_Id,
                          "GZO_Ids=tabletype:Id", GetIdDataTable(GZO_Ids),
                          "PZG_Ids=tabletype:Id", GetIdDataTable(PZG_Ids))));
    }

    /// <summary>
    /// Unlike GetPriceListServiceTypes, which also takes PLI_Ids, this method takes PLS_Ids alone.
    /// </summary>
    public List<ResultContainer> GetPriceListServiceLists(int OFF_Id, List<Int32> PLS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_list_service_lists",
                          "OFF_Id", OFF_Id,
                          "PLS_Ids=tabletype:Id", GetIdDataTable(PLS_Ids))));
    }

    public List<ResultContainer> GetPriceListServiceTypes(int OFF_Id, List<Int32> PLI_Ids, List<Int32> PLT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_list_service_types",
                          "OFF_Id", OFF_Id,
                          "PLI_Ids=tabletype:Id", GetIdDataTable(PLI_Ids),
                          "PLT_Ids=tabletype:Id", GetIdDataTable(PLT_Ids))));
    }

    public List<ResultContainer> GetFileStorageFileTypes(int OFF_Id, List<Int32> FFT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_file_storage_file_types",
                          "OFF_Id", OFF_Id,
                          "FFT_Ids=tabletype:Id", GetIdDataTable(FFT_Ids))));
    }

    public List<ResultContainer> GetReportObjects(int OFF_Id, List<Int32> ROB_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_report_objects",
                          "OFF_Id", OFF_Id,
                          "ROB_Ids=tabletype:Id", GetIdDataTable(ROB_Ids))));
    }

    public List<ResultContainer> GetDriverMessageStatuss(int OFF_Id, List<Int32> DMS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_driver_message_statuss",
                          "OFF_Id", OFF_Id,
                          "DMS_Ids=tabletype:Id", GetIdDataTable(DMS_Ids))));
    }

    /// <summary>
    /// This is the fourth method that pairs SEL_Ids with a second list, here PAT_Ids.
    /// </summary>
    public List<ResultContainer> GetPriceAddServiceTypes(int OFF_Id, List<Int32> SEL_Ids, List<Int32> PAT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_add_service_types",
                          "OFF_Id", OFF_Id,
                          "SEL_Ids=tabletype:Id", GetIdDataTable(SEL_Ids),
                          "PAT_Ids=tabletype:Id", GetIdDataTable(PAT_Ids))));
    }

    public List<ResultContainer> GetShipmentSyncStatuss(int OFF_Id, List<Int32> SSS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_shipment_sync_statuss",
                          "OFF_Id", OFF_Id,
                          "SSS_Ids=tabletype:Id", GetIdDataTable(SSS_Ids))));
    }

    public List<ResultContainer> GetShipmentTypes(int OFF_Id, List<Int32> STY_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_shipment_types",
                          "OFF_Id", OFF_Id,
                          "STY_Ids=tabletype:Id", GetIdDataTable(STY_Ids))));
    }

    public List<ResultContainer> GetStatuss(int OFF_Id, List<Int32> STS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_statuss",
                          "OFF_Id", OFF_Id,
                          "STS_Ids=tabletype:Id", GetIdDataTable(STS_Ids))));
    }

    public List<ResultContainer> GetVehicleTypes(int OFF_Id, List<Int32> VHT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_vehicle_types",
                          "OFF_Id", OFF_Id,
                          "VHT_Ids=tabletype:Id", GetIdDataTable(VHT_Ids))));
    }

    public List<ResultContainer> GetZoneDirectionCodes(int OFF_Id, List<Int32> ZDC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_zone_direction_codes",
                          "OFF_Id", OFF_Id,
                          "ZDC_Ids=tabletype:Id", GetIdDataTable(ZDC_Ids))));
    }

    public List<ResultContainer> GetGeoZoneCollections(int OFF_Id, List<Int32> GZC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_geo_zone_collections",
                          "OFF_Id", OFF_Id,
                          "GZC_Ids=tabletype:Id", GetIdDataTable(GZC_Ids))));
    }

    public List<ResultContainer> GetPriceZoneCollections(int OFF_Id, List<Int32> PZC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_price_zone_collections",
                          "OFF_Id", OFF_Id,
                          "PZC_Ids=tabletype:Id", GetIdDataTable(PZC_Ids))));
    }

    /// <summary>
    /// The literal ends in 'settingss', so the procedure must keep that exact spelling.
    /// </summary>
    public List<ResultContainer> GetStateWindowSettingss(int OFF_Id, List<Int32> SWG_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_state_window_settingss",
                          "OFF_Id", OFF_Id,
                          "SWG_Ids=tabletype:Id", GetIdDataTable(SWG_Ids))));
    }

    public List<ResultContainer> GetStateWindowFilters(int OFF_Id, List<Int32> SFI_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_state_window_filters",
                          "OFF_Id", OFF_Id,
                          "SFI_Ids=tabletype:Id", GetIdDataTable(SFI_Ids))));
    }

    public List<ResultContainer> GetStateWindowColumns(int OFF_Id, List<Int32> SWC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_state_window_columns",
                          "OFF_Id", OFF_Id,
                          "SWC_Ids=tabletype:Id", GetIdDataTable(SWC_Ids))));
    }

    public List<ResultContainer> GetAddressPositionAccuracies(int OFF_Id, List<Int32> APA_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_address_position_accuracies",
                          "OFF_Id", OFF_Id,
                          "APA_Ids=tabletype:Id", GetIdDataTable(APA_Ids))));
    }

    public List<ResultContainer> GetDeliveryLifeCycles(int OFF_Id, List<Int32> DLC_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_delivery_life_cycles",
                          "OFF_Id", OFF_Id,
                          "DLC_Ids=tabletype:Id", GetIdDataTable(DLC_Ids))));
    }

    /// <summary>
    /// DLC_Ids is the same list name that GetDeliveryLifeCycles takes alone. Here it comes first,
    /// followed by DSI_Ids.
    /// </summary>
    public List<ResultContainer> GetDeliveryStatusInformations(int OFF_Id, List<Int32> DLC_Ids, List<Int32> DSI_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_delivery_status_informations",
                          "OFF_Id", OFF_Id,
                          "DLC_Ids=tabletype:Id", GetIdDataTable(DLC_Ids),
                          "DSI_Ids=tabletype:Id", GetIdDataTable(DSI_Ids))));
    }

    public List<ResultContainer> GetExternalDataTransfers(int OFF_Id, List<Int32> EDT_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_external_data_transfers",
                          "OFF_Id", OFF_Id,
                          "EDT_Ids=tabletype:Id", GetIdDataTable(EDT_Ids))));
    }

    /// <summary>
    /// USR_Ids is sent first and UOS_Ids second. Compare GetApplicationUsers, which takes USR_Ids
    /// alone.
    /// </summary>
    public List<ResultContainer> GetUserOfficeSettings(int OFF_Id, List<Int32> USR_Ids, List<Int32> UOS_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_user_office_settings",
                          "OFF_Id", OFF_Id,
                          "USR_Ids=tabletype:Id", GetIdDataTable(USR_Ids),
                          "UOS_Ids=tabletype:Id", GetIdDataTable(UOS_Ids))));
    }

    /// <summary>
    /// From here to the end of the class, each procedure name starts with 'k2_cache2_' instead of
    /// 'k2_cache_'. These methods call a different set of procedures but keep the same argument
    /// layout and the same ParseResults step.
    /// </summary>
    public List<ResultContainer> GetEconomicUnit1s(int OFF_Id, List<Int32> EU1_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_economic_unit_1s",
                          "OFF_Id", OFF_Id,
                          "EU1_Ids=tabletype:Id", GetIdDataTable(EU1_Ids))));
    }

    public List<ResultContainer> GetEconomicUnit2s(int OFF_Id, List<Int32> EU2_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_economic_unit_2s",
                          "OFF_Id", OFF_Id,
                          "EU2_Ids=tabletype:Id", GetIdDataTable(EU2_Ids))));
    }

    public List<ResultContainer> GetEconomicUnit3s(int OFF_Id, List<Int32> EU3_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_economic_unit_3s",
                          "OFF_Id", OFF_Id,
                          "EU3_Ids=tabletype:Id", GetIdDataTable(EU3_Ids))));
    }

    /// <summary>
    /// Between the numbered economic unit methods, only the digit in the list name and in the
    /// procedure literal changes. Adding another one means changing both in step.
    /// </summary>
    public List<ResultContainer> GetEconomicUnit4s(int OFF_Id, List<Int32> EU4_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_economic_unit_4s",
                          "OFF_Id", OFF_Id,
                          "EU4_Ids=tabletype:Id", GetIdDataTable(EU4_Ids))));
    }

    public List<ResultContainer> GetEconomicUnit5s(int OFF_Id, List<Int32> EU5_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_economic_unit_5s",
                          "OFF_Id", OFF_Id,
                          "EU5_Ids=tabletype:Id", GetIdDataTable(EU5_Ids))));
    }

    /// <summary>
    /// This uses the 'k2_cache2_' prefix like the economic unit methods above it.
    /// </summary>
    public List<ResultContainer> GetForms(int OFF_Id, List<Int32> FOR_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_forms",
                          "OFF_Id", OFF_Id,
                          "FOR_Ids=tabletype:Id", GetIdDataTable(FOR_Ids))));
    }

    /// <summary>
    /// This is the last method of the class. GetBankAccounts above uses 'k2_cache_' and BAA_Ids,
    /// while this one uses 'k2_cache2_' and BAN_Ids, so the two call separate procedures with
    /// differently named lists.
    /// </summary>
    public List<ResultContainer> GetBanks(int OFF_Id, List<Int32> BAN_Ids)
    {
      return(ParseResults(OFF_Id, ExecuteDataSet("k2_cache2_get_banks",
                          "OFF_Id", OFF_Id,
                          "BAN_Ids=tabletype:Id", GetIdDataTable(BAN_Ids))));
    }
  }
}

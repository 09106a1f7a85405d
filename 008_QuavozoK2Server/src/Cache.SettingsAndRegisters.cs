/*
 * Wraps one named database procedure per public method: each method packs its arguments into an
 * object array of alternating name and value entries and passes it, with a fixed procedure name,
 * to the inherited ExecuteDataSet. Most methods take OFF_Id plus optional single ids and return
 * the DataSet as is. Methods that take List<int> id sets turn each list into a table with
 * GetIdDataTable and add an =tabletype:Id suffix to its parameter name. All of them except
 * GetChatGroupMembers then pass the DataSet and OFF_Id to ParseResults, which returns a
 * List<ResultContainer>. The class holds no state of its own, so the methods can be called in any
 * order, and each makes exactly one ExecuteDataSet call.
 */
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;


namespace Quavozo.K2.Server
{
    public partial class Cache : DatabaseAccess
    {
        /// <summary>
        /// OCY_Id is a plain int, so every call sends a real value for it, while OCC_Id is an int?
        /// and may be absent. Boxing an int? with no value into the object array gives a null
        /// reference, so the slot after "OCC_Id" is then null. How that null reaches the database
        /// is decided by ExecuteDataSet, not here.
        /// </summary>
        public System.Data.DataSet GetOrderCheckColumnControls(int OFF_Id, int OCY_Id, int? OCC_Id)
        {
            // Each name string is followed directly by its value, so the array length is always
            // even. For example, GetOrderCheckColumnControls(3, 7, null) builds {"OFF_Id", 3,
            // "OCY_Id", 7, "OCC_Id", null}: six entries, with names at indices 0, 2 and 4 and
            // their values at 1, 3 and 5. When adding a parameter, insert both its name and its
            // value together so later pairs keep their positions.
            return base.ExecuteDataSet("k2_cache_get_order_check_column_controls", new object[]
            {
                "OFF_Id", OFF_Id,
                "OCY_Id", OCY_Id,
                "OCC_Id", OCC_Id
            });
        }

        /// <summary>
        /// OFF_Id is required and goes into every array in this class; the second id is optional
        /// and may be passed as null.
        /// </summary>
        public System.Data.DataSet GetOrderCheckSettingSearches(int OFF_Id, int? OSS_Id)
        {
            // The procedure name is a string literal and is not built from the method name.
            // Renaming the method leaves the call unchanged, while renaming the procedure in the
            // database means editing this literal to match exactly.
            return base.ExecuteDataSet("k2_cache_get_order_check_setting_searches", new object[]
            {
                "OFF_Id", OFF_Id,
                "OSS_Id", OSS_Id
            });
        }

        /// <summary>
        /// GetCurrencyExtraGroups takes CEG_Id as its only optional id, and the same name appears
        /// again as a parameter of GetCurrencyExtraRates.
        /// </summary>
        public System.Data.DataSet GetCurrencyExtraGroups(int OFF_Id, int? CEG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_currency_extra_groups", new object[]
            {
                "OFF_Id", OFF_Id,
                "CEG_Id", CEG_Id
            });
        }

        /// <summary>
        /// This method takes two optional ids. CEG_Id is the key GetCurrencyExtraGroups accepts,
        /// and CER_Id is the key GetCurrencyExtraRateRules accepts. The two are sent as separate
        /// pairs, so either, both or neither may be null, giving four combinations of null and
        /// non-null values.
        /// </summary>
        public System.Data.DataSet GetCurrencyExtraRates(int OFF_Id, int? CEG_Id, int? CER_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_currency_extra_rates", new object[]
            {
                "OFF_Id", OFF_Id,
                "CEG_Id", CEG_Id,
                "CER_Id", CER_Id
            });
        }

        /// <summary>
        /// CER_Id, which GetCurrencyExtraRates also accepts, is followed here by CRR_Id. The order
        /// of the pairs in the array follows the order of the method parameters.
        /// </summary>
        public System.Data.DataSet GetCurrencyExtraRateRules(int OFF_Id, int? CER_Id, int? CRR_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_currency_extra_rate_rules", new object[]
            {
                "OFF_Id", OFF_Id,
                "CER_Id", CER_Id,
                "CRR_Id", CRR_Id
            });
        }

        /// <summary>
        /// A call such as GetTripCostGroups(5, null) builds {"OFF_Id", 5, "TCG_Id", null}, a
        /// four-entry array in which only the office value is set.
        /// </summary>
        public System.Data.DataSet GetTripCostGroups(int OFF_Id, int? TCG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_trip_cost_groups", new object[]
            {
                "OFF_Id", OFF_Id,
                "TCG_Id", TCG_Id
            });
        }

        /// <summary>
        /// Unlike the procedure, the method name does not determine what runs. Only the literal
        /// passed to ExecuteDataSet selects the procedure.
        /// </summary>
        public System.Data.DataSet GetTripStatuses(int OFF_Id, int? TST_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_trip_statuss", new object[]
            {
                "OFF_Id", OFF_Id,
                "TST_Id", TST_Id
            });
        }

        public System.Data.DataSet GetTimeFailureReasons(int OFF_Id, int? TFR_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_time_failure_reasons", new object[]
            {
                "OFF_Id", OFF_Id,
                "TFR_Id", TFR_Id
            });
        }

        /// <summary>
        /// The geo-zone, price-zone and tariff collection methods that follow all have the same
        /// shape: OFF_Id plus one optional id of their own.
        /// </summary>
        public System.Data.DataSet GetGeoZoneCollections(int OFF_Id, int? GZC_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_geo_zone_collections", new object[]
            {
                "OFF_Id", OFF_Id,
                "GZC_Id", GZC_Id
            });
        }

        public System.Data.DataSet GetPriceZoneCollections(int OFF_Id, int? PZC_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_zone_collections", new object[]
            {
                "OFF_Id", OFF_Id,
                "PZC_Id", PZC_Id
            });
        }

        public System.Data.DataSet GetTariffCollections(int OFF_Id, int? TCO_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_tariff_collections", new object[]
            {
                "OFF_Id", OFF_Id,
                "TCO_Id", TCO_Id
            });
        }

        /// <summary>
        /// HUB_Id is a single optional value here, whereas GetHubs takes a list of HUB_Ids turned
        /// into a table. The two methods therefore cannot share an argument directly: a caller with
        /// one hub id passes it here as an int?, but must wrap it in a List&lt;int&gt; for GetHubs.
        /// </summary>
        public System.Data.DataSet GetTerminalPrintingPlaces(int OFF_Id, int? HUB_Id, int? TPP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_terminal_printing_places", new object[]
            {
                "OFF_Id", OFF_Id,
                "HUB_Id", HUB_Id,
                "TPP_Id", TPP_Id
            });
        }

        /// <summary>
        /// GetRuralDistricts and GetRuralDistrictZipCodes each take only their own optional id. No
        /// district id is passed to the zip code method, so the two calls are independent.
        /// </summary>
        public System.Data.DataSet GetRuralDistricts(int OFF_Id, int? RDI_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_rural_districts", new object[]
            {
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id
            });
        }

        public System.Data.DataSet GetRuralDistrictZipCodes(int OFF_Id, int? RDZ_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_rural_district_zip_codes", new object[]
            {
                "OFF_Id", OFF_Id,
                "RDZ_Id", RDZ_Id
            });
        }

        /// <summary>
        /// Price-zone and geo-zone zip codes come from separate procedures, each keyed only by
        /// OFF_Id and its own optional id.
        /// </summary>
        public System.Data.DataSet GetPriceZoneZipCodes(int OFF_Id, int? PZZ_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_zone_zip_codes", new object[]
            {
                "OFF_Id", OFF_Id,
                "PZZ_Id", PZZ_Id
            });
        }

        public System.Data.DataSet GetGeoZoneZipCodes(int OFF_Id, int? GZZ_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_geo_zone_zip_codes", new object[]
            {
                "OFF_Id", OFF_Id,
                "GZZ_Id", GZZ_Id
            });
        }

        public System.Data.DataSet GetTariffs(int OFF_Id, int? TAR_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_tariffs", new object[]
            {
                "OFF_Id", OFF_Id,
                "TAR_Id", TAR_Id
            });
        }

        public System.Data.DataSet GetTariffZoneCombinations(int OFF_Id, int? TZC_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_tariff_zone_combinations", new object[]
            {
                "OFF_Id", OFF_Id,
                "TZC_Id", TZC_Id
            });
        }

        /// <summary>
        /// GetPositionLogs follows the single-id pattern. The DataSet returned is whatever
        /// ExecuteDataSet produces for the procedure, with no post-processing here.
        /// </summary>
        public System.Data.DataSet GetPositionLogs(int OFF_Id, int? POL_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_position_logs", new object[]
            {
                "OFF_Id", OFF_Id,
                "POL_Id", POL_Id
            });
        }

        /// <summary>
        /// GetOrderCheckSettings takes OCS_Id. GetOrderCheckColumnControlSettings below accepts the
        /// same OCS_Id alongside its own OCO_Id.
        /// </summary>
        public System.Data.DataSet GetOrderCheckSettings(int OFF_Id, int? OCS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_order_check_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "OCS_Id", OCS_Id
            });
        }

        /// <summary>
        /// With both ids null, only the office value is set, as in {"OFF_Id", 2, "OCS_Id", null,
        /// "OCO_Id", null}.
        /// </summary>
        public System.Data.DataSet GetOrderCheckColumnControlSettings(int OFF_Id, int? OCS_Id, int? OCO_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_order_check_column_control_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "OCS_Id", OCS_Id,
                "OCO_Id", OCO_Id
            });
        }

        /// <summary>
        /// All three parameters are plain ints, so this method cannot be called without both a
        /// PLI_Id and a CUS_Id value. For example, GetPriceDiscounts(1, 10, 20) always sends
        /// {"OFF_Id", 1, "PLI_Id", 10, "CUS_Id", 20}, with no null slots.
        /// </summary>
        public System.Data.DataSet GetPriceDiscounts(int OFF_Id, int PLI_Id, int CUS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_discounts", new object[]
            {
                "OFF_Id", OFF_Id,
                "PLI_Id", PLI_Id,
                "CUS_Id", CUS_Id
            });
        }

        /// <summary>
        /// Distance and time summarisings use separate procedures with the same single optional id
        /// pattern.
        /// </summary>
        public System.Data.DataSet GetPriceDistanceSummarisings(int OFF_Id, int? PDS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_distance_summarisings", new object[]
            {
                "OFF_Id", OFF_Id,
                "PDS_Id", PDS_Id
            });
        }

        public System.Data.DataSet GetPriceTimeSummarisings(int OFF_Id, int? PTS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_time_summarisings", new object[]
            {
                "OFF_Id", OFF_Id,
                "PTS_Id", PTS_Id
            });
        }

        /// <summary>
        /// OCT_Id and OCA_Id are sent in that order after OFF_Id. Both are nullable and independent
        /// of each other.
        /// </summary>
        public System.Data.DataSet GetOrderCheckAutoConsolidationColumnControlSettings(int OFF_Id, int? OCT_Id, int? OCA_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_order_check_auto_consolidation_column_control_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "OCT_Id", OCT_Id,
                "OCA_Id", OCA_Id
            });
        }

        /// <summary>
        /// WSE_Id here is the same parameter name GetWorkingSessions takes as its own optional key,
        /// followed by WSB_Id for the break itself.
        /// </summary>
        public System.Data.DataSet GetWorkingSessionBreaks(int OFF_Id, int? WSE_Id, int? WSB_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_working_session_breaks", new object[]
            {
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id,
                "WSB_Id", WSB_Id
            });
        }

        /// <summary>
        /// The procedure literal is fixed and does not change with the method name, so keep the two
        /// in step only by editing the string.
        /// </summary>
        public System.Data.DataSet GetWorkingSessions(int OFF_Id, int? WSE_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_working_session", new object[]
            {
                "OFF_Id", OFF_Id,
                "WSE_Id", WSE_Id
            });
        }

        /// <summary>
        /// Uses the id-list form: GetIdDataTable turns IES_Ids into a table value, and the
        /// parameter name carries the =tabletype:Id suffix next to "IES_Ids". This method does not
        /// inspect the list, so null or empty input is handled by GetIdDataTable. The resulting
        /// DataSet goes straight into ParseResults together with OFF_Id.
        /// </summary>
        public List<ResultContainer> GetInvoiceExports(int OFF_Id, List<int> IES_Ids)
        {
            // OFF_Id is used twice, once as the procedure argument and once as the first argument
            // to ParseResults. Every procedure in this class whose name starts with k2_cache2_ is
            // called through ParseResults.
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache2_get_invoice_exports", new object[]
            {
                "OFF_Id", OFF_Id,
                "IES_Ids=tabletype:Id", GetIdDataTable(IES_Ids)
            }));
        }

        /// <summary>
        /// The following settings methods return to the single optional id form and hand back the
        /// raw DataSet.
        /// </summary>
        public System.Data.DataSet GetInvoiceAttachmentMethods(int OFF_Id, int? IAM_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_invoice_attachment_methods", new object[]
            {
                "OFF_Id", OFF_Id,
                "IAM_Id", IAM_Id
            });
        }

        public System.Data.DataSet GetWebLogonTimeGroups(int OFF_Id, int? WLG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_web_logon_time_groups", new object[]
            {
                "OFF_Id", OFF_Id,
                "WLG_Id", WLG_Id
            });
        }

        public System.Data.DataSet GetServiceTimeGroups(int OFF_Id, int? STG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_service_time_groups", new object[]
            {
                "OFF_Id", OFF_Id,
                "STG_Id", STG_Id
            });
        }

        /// <summary>
        /// GetScheduleSettings takes SHS_Id and GetScheduleColumnControls takes SHC_Id.
        /// GetScheduleColumnControlSettings accepts SHS_Id again together with SHO_Id.
        /// </summary>
        public System.Data.DataSet GetScheduleSettings(int OFF_Id, int? SHS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_schedule_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "SHS_Id", SHS_Id
            });
        }

        public System.Data.DataSet GetScheduleColumnControls(int OFF_Id, int? SHC_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_schedule_column_controls", new object[]
            {
                "OFF_Id", OFF_Id,
                "SHC_Id", SHC_Id
            });
        }

        public System.Data.DataSet GetScheduleColumnControlSettings(int OFF_Id, int? SHS_Id, int? SHO_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_schedule_column_control_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "SHS_Id", SHS_Id,
                "SHO_Id", SHO_Id
            });
        }

        /// <summary>
        /// This is the only method here that takes string arguments. ZipCode and City go into the
        /// array as given, with no trimming, case change or null handling. COU_Id is a plain int,
        /// so a value for it is always sent, for example {"OFF_Id", 1, "COU_Id", 46, "ZipCode", z,
        /// "City", c}.
        /// </summary>
        public System.Data.DataSet GetZonesForAddress(int OFF_Id, int COU_Id, string ZipCode, string City)
        {
            return base.ExecuteDataSet("k2_cache_get_zones_for_address", new object[]
            {
                "OFF_Id", OFF_Id,
                "COU_Id", COU_Id,
                "ZipCode", ZipCode,
                "City", City
            });
        }

        /// <summary>
        /// PST_Id and STP_Id are both optional and sent as separate pairs, in parameter order.
        /// </summary>
        public System.Data.DataSet GetServiceTimeServiceTypes(int OFF_Id, int? PST_Id, int? STP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_service_time_service_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "PST_Id", PST_Id,
                "STP_Id", STP_Id
            });
        }

        public System.Data.DataSet GetInvoiceReminderTypes(int OFF_Id, int? IRT_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_invoice_reminder_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "IRT_Id", IRT_Id
            });
        }

        /// <summary>
        /// Two independent id lists are each turned into their own table. CUS_Ids and CDO_Ids may
        /// differ in length, and an empty list for one does not change how the other is built here.
        /// The two table parameters share the =tabletype:Id suffix.
        /// </summary>
        public List<ResultContainer> GetCustomerDeliveryOptions(int OFF_Id, List<int> CUS_Ids, List<int> CDO_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_delivery_options", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "CDO_Ids=tabletype:Id", GetIdDataTable(CDO_Ids)
            }));
        }

        /// <summary>
        /// The price-related methods from here take OFF_Id and one optional id each, and return the
        /// DataSet directly.
        /// </summary>
        public System.Data.DataSet GetPackageTypes(int OFF_Id, int? PTE_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_package_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "PTE_Id", PTE_Id
            });
        }

        public System.Data.DataSet GetPriceCollectionMemberCalculations(int OFF_Id, int? PCM_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_collection_member_calculations", new object[]
            {
                "OFF_Id", OFF_Id,
                "PCM_Id", PCM_Id
            });
        }

        public System.Data.DataSet GetDeliveryOptionPrices(int OFF_Id, int? DOP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_delivery_option_prices", new object[]
            {
                "OFF_Id", OFF_Id,
                "DOP_Id", DOP_Id
            });
        }

        public System.Data.DataSet GetPriceAddServicePrices(int OFF_Id, int? PAP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_add_service_prices", new object[]
            {
                "OFF_Id", OFF_Id,
                "PAP_Id", PAP_Id
            });
        }

        public System.Data.DataSet GetPriceListServiceTypeProducts(int OFF_Id, int? PLP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_list_service_type_products", new object[]
            {
                "OFF_Id", OFF_Id,
                "PLP_Id", PLP_Id
            });
        }

        public System.Data.DataSet GetPriceWeightDimensions(int OFF_Id, int? PWD_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_weight_dimensions", new object[]
            {
                "OFF_Id", OFF_Id,
                "PWD_Id", PWD_Id
            });
        }

        public System.Data.DataSet GetPriceCalculationPossibilities(int OFF_Id, int? PCP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_price_calculation_possibilities", new object[]
            {
                "OFF_Id", OFF_Id,
                "PCP_Id", PCP_Id
            });
        }

        public System.Data.DataSet GetStateWindowColumns(int OFF_Id, int? SWC_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_state_window_columns", new object[]
            {
                "OFF_Id", OFF_Id,
                "SWC_Id", SWC_Id
            });
        }

        /// <summary>
        /// GetChatGroups uses a single optional CHG_Id. GetChatGroupMembers below takes CHG_Ids as
        /// a list instead.
        /// </summary>
        public System.Data.DataSet GetChatGroups(int OFF_Id, int? CHG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_chat_groups", new object[]
            {
                "OFF_Id", OFF_Id,
                "CHG_Id", CHG_Id
            });
        }

        /// <summary>
        /// Although it builds two id tables like the list methods, this method returns the raw
        /// DataSet without calling ParseResults. Callers must read its tables themselves rather
        /// than receive a List&lt;ResultContainer&gt;.
        /// </summary>
        public System.Data.DataSet GetChatGroupMembers(int OFF_Id, List<int> CHG_Ids, List<int> CGM_Ids)
        {
            return base.ExecuteDataSet("k2_cache_get_chat_group_members", new object[]
            {
                "OFF_Id", OFF_Id,
                "CHG_Ids=tabletype:Id", GetIdDataTable(CHG_Ids),
                "CGM_Ids=tabletype:Id", GetIdDataTable(CGM_Ids)
            });
        }

        public System.Data.DataSet GetMobileDeviceTypes(int OFF_Id, int? MOT_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_mobile_device_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "MOT_Id", MOT_Id
            });
        }

        /// <summary>
        /// GetMobileDataSettings follows the single optional id pattern and returns the DataSet
        /// unchanged.
        /// </summary>
        public System.Data.DataSet GetMobileDataSettings(int OFF_Id, int? MSE_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_mobile_data_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "MSE_Id", MSE_Id
            });
        }

        public System.Data.DataSet GetBillAdditionTypes(int OFF_Id, int? BAT_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_bill_addition_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "BAT_Id", BAT_Id
            });
        }

        public System.Data.DataSet GetResourceLoans(int OFF_Id, int? RLO_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_resource_loans", new object[]
            {
                "OFF_Id", OFF_Id,
                "RLO_Id", RLO_Id
            });
        }

        public System.Data.DataSet GetImages(int OFF_Id, int? IMG_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_images", new object[]
            {
                "IMG_Id", IMG_Id
            });
        }

        public System.Data.DataSet GetInvoicePeriods(int OFF_Id, int? INP_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_invoice_periods", new object[]
            {
                "OFF_Id", OFF_Id,
                "INP_Id", INP_Id
            });
        }

        /// <summary>
        /// Like GetInvoiceExports, this calls a k2_cache2_ procedure with one id table and passes
        /// the result and OFF_Id to ParseResults.
        /// </summary>
        public List<ResultContainer> GetSupplierBillPeriods(int OFF_Id, List<int> SBP_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache2_get_supplier_bill_periods", new object[]
            {
                "OFF_Id", OFF_Id,
                "SBP_Ids=tabletype:Id", GetIdDataTable(SBP_Ids)
            }));
        }

        public System.Data.DataSet GetExternalDataConverterFileTypes(int OFF_Id, int? ECF_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_external_data_converter_file_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "ECF_Id", ECF_Id              });
        }

        public System.Data.DataSet GetConsignmentCostSplits(int OFF_Id, int? CCS_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_consignment_cost_splits", new object[]
            {
                "OFF_Id", OFF_Id,
                "CCS_Id", CCS_Id
            });
        }

        /// <summary>
        /// C# allows a trailing comma in an array initializer without adding an element, so this
        /// array still holds exactly four entries: two name/value pairs.
        /// </summary>
        public System.Data.DataSet GetDamageEventReasons(int OFF_Id, int? DER_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_damage_event_reasons", new object[]
            {
                "OFF_Id", OFF_Id,
                "DER_Id", DER_Id,
            });
        }

        public System.Data.DataSet GetSupplierBillSummaryExports(int OFF_Id, int? SSU_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_supplier_bill_summary_exports", new object[]
            {
                "OFF_Id", OFF_Id,
                "SSU_Id", SSU_Id
            });
        }

        public System.Data.DataSet GetAutoDispatchCostCalculationMethods(int OFF_Id, int? ACM_Id)
        {
            return base.ExecuteDataSet("k2_cache_get_auto_dispatch_cost_calculation_methods", new object[]
            {
                "OFF_Id", OFF_Id,
                "ACM_Id", ACM_Id
            });
        }

        /// <summary>
        /// GetCustomers is the first of several methods that take a CUS_Ids list. Each of them
        /// builds its own table from the list it receives, so passing the same List&lt;int&gt; to
        /// several methods produces a separate table per call.
        /// </summary>
        public List<ResultContainer> GetCustomers(int OFF_Id, List<int> CUS_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customers", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids)
            }));
        }

        /// <summary>
        /// Both lists are converted on every call. Giving an empty COH_Ids list while filling
        /// CUS_Ids still sends two table parameters.
        /// </summary>
        public List<ResultContainer> GetCustomerOpeningHourss(int OFF_Id, List<int> CUS_Ids, List<int> COH_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_opening_hours", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "COH_Ids=tabletype:Id", GetIdDataTable(COH_Ids)
            }));
        }

        /// <summary>
        /// The id pairs go in the order customer list first, then the method's own id list,
        /// matching the other customer methods below.
        /// </summary>
        public List<ResultContainer> GetCustomerPriceListAccess(int OFF_Id, List<int> CUS_Ids, List<int> CPA_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_price_list_accesses", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "CPA_Ids=tabletype:Id", GetIdDataTable(CPA_Ids)
            }));
        }

        public List<ResultContainer> GetCustomerProjects(int OFF_Id, List<int> CUS_Ids, List<int> CPR_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_projects", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "CPR_Ids=tabletype:Id", GetIdDataTable(CPR_Ids)
            }));
        }

        public List<ResultContainer> GetCustomerReferences(int OFF_Id, List<int> CUS_Ids, List<int> CRE_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_references", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "CRE_Ids=tabletype:Id", GetIdDataTable(CRE_Ids)
            }));
        }

        public List<ResultContainer> GetCustomerProjectNumbers(int OFF_Id, List<int> CUS_Ids, List<int> CPN_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_customer_project_numbers", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "CPN_Ids=tabletype:Id", GetIdDataTable(CPN_Ids)
            }));
        }

        /// <summary>
        /// GetNotificationPreferences also starts from CUS_Ids, so all of the customer-scoped list
        /// methods above take the customer list as their first id argument.
        /// </summary>
        public List<ResultContainer> GetNotificationPreferences(int OFF_Id, List<int> CUS_Ids, List<int> NOP_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_notification_preferences", new object[]
            {
                "OFF_Id", OFF_Id,
                "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids),
                "NOP_Ids=tabletype:Id", GetIdDataTable(NOP_Ids)
            }));
        }

        /// <summary>
        /// OSC_Ids is the only id list here. GetObjectScheduleBreaks below accepts the same OSC_Ids
        /// name together with OSB_Ids.
        /// </summary>
        public List<ResultContainer> GetObjectSchedules(int OFF_Id, List<int> OSC_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_object_schedules", new object[]
            {
                "OFF_Id", OFF_Id,
                "OSC_Ids=tabletype:Id", GetIdDataTable(OSC_Ids)
            }));
        }

        public List<ResultContainer> GetObjectScheduleBreaks(int OFF_Id, List<int> OSC_Ids, List<int> OSB_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_object_schedule_breaks", new object[]
            {
                "OFF_Id", OFF_Id,
                "OSC_Ids=tabletype:Id", GetIdDataTable(OSC_Ids),
                "OSB_Ids=tabletype:Id", GetIdDataTable(OSB_Ids)
            }));
        }

        /// <summary>
        /// The resource methods from here on (routes, vehicles, employees, subcontractors, hubs,
        /// containers) each take one id list and return parsed results.
        /// </summary>
        public List<ResultContainer> GetRoutes(int OFF_Id, List<int> ROU_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_routes", new object[]
            {
                "OFF_Id", OFF_Id,
                "ROU_Ids=tabletype:Id", GetIdDataTable(ROU_Ids)
            }));
       }

        public List<ResultContainer> GetVehicles(int OFF_Id, List<int> VHC_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_vehicles", new object[]
            {
                "OFF_Id", OFF_Id,
                "VHC_Ids=tabletype:Id", GetIdDataTable(VHC_Ids)
            }));
        }

        public List<ResultContainer> GetEmployees(int OFF_Id, List<int> EMP_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_employees", new object[]
            {
                "OFF_Id", OFF_Id,
                "EMP_Ids=tabletype:Id", GetIdDataTable(EMP_Ids)
            }));
        }

        public List<ResultContainer> GetSubcontractors(int OFF_Id, List<int> SCO_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_subcontractors", new object[]
            {
                "OFF_Id", OFF_Id,
                "SCO_Ids=tabletype:Id", GetIdDataTable(SCO_Ids)
            }));
        }

        public List<ResultContainer> GetHubs(int OFF_Id, List<int> HUB_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_hubs", new object[]
            {
                "OFF_Id", OFF_Id,
                "HUB_Ids=tabletype:Id", GetIdDataTable(HUB_Ids)
            }));
        }

        public List<ResultContainer> GetContainers(int OFF_Id, List<int> CON_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_containers", new object[]
            {
                "OFF_Id", OFF_Id,
                "CON_Ids=tabletype:Id", GetIdDataTable(CON_Ids)
            }));
        }

        /// <summary>
        /// Invoicing-related lookups follow the same one-list form, with OFF_Id passed both to the
        /// procedure and to ParseResults.
        /// </summary>
        public List<ResultContainer> GetInvoiceNumberOrders(int OFF_Id, List<int> INU_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_invoice_number_orders", new object[]
            {
                "OFF_Id", OFF_Id,
                "INU_Ids=tabletype:Id", GetIdDataTable(INU_Ids)
            }));
        }

        public List<ResultContainer> GetInvoicingModes(int OFF_Id, List<int> IMO_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_invoicing_modes", new object[]
            {
                "OFF_Id", OFF_Id,
                "IMO_Ids=tabletype:Id", GetIdDataTable(IMO_Ids)
            }));
        }

        public List<ResultContainer> GetProofOfDeliveryTimeLimits(int OFF_Id, List<int> PTL_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_proof_of_delivery_time_limits", new object[]
            {
                "OFF_Id", OFF_Id,
                "PTL_Ids=tabletype:Id", GetIdDataTable(PTL_Ids)
            }));
        }

        public List<ResultContainer> GetMasterResourceTypes(int OFF_Id, List<int> MRT_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_master_resource_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "MRT_Ids=tabletype:Id", GetIdDataTable(MRT_Ids)
            }));
        }

        /// <summary>
        /// The procedure literal puts underscores between the letters, so it cannot be derived from
        /// the method name. It must be kept exactly as written.
        /// </summary>
        public List<ResultContainer> GetOCRNumberTypes(int OFF_Id, List<int> OCR_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_o_c_r_number_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "OCR_Ids=tabletype:Id", GetIdDataTable(OCR_Ids)
            }));
        }

        public List<ResultContainer> GetAddressChainTimeSettings(int OFF_Id, List<int> ACT_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_address_chain_time_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "ACT_Ids=tabletype:Id", GetIdDataTable(ACT_Ids)
            }));
        }

        public List<ResultContainer> GetCommissionAccountingTypes(int OFF_Id, List<int> CAC_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_commission_accounting_types", new object[]
            {
                "OFF_Id", OFF_Id,
                "CAC_Ids=tabletype:Id", GetIdDataTable(CAC_Ids)
            }));
        }

        public List<ResultContainer> GetActiveDevices(int OFF_Id, List<int> ACD_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_active_devices", new object[]
            {
                "OFF_Id", OFF_Id,
                "ACD_Ids=tabletype:Id", GetIdDataTable(ACD_Ids)
            }));
        }

        public List<ResultContainer> GetOrderSettings(int OFF_Id, List<int> OSE_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_order_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "OSE_Ids=tabletype:Id", GetIdDataTable(OSE_Ids)
            }));
        }

        /// <summary>
        /// FOR_Ids and FOC_Ids become two separate table parameters, sent in that order after
        /// OFF_Id.
        /// </summary>
        public List<ResultContainer> GetFormControls(int OFF_Id, List<int> FOR_Ids, List<int> FOC_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_form_controls", new object[]
            {
                "OFF_Id", OFF_Id,
                "FOR_Ids=tabletype:Id", GetIdDataTable(FOR_Ids),
                "FOC_Ids=tabletype:Id", GetIdDataTable(FOC_Ids)
            }));
        }

        public List<ResultContainer> GetPodSettings(int OFF_Id, List<int> POS_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_pod_settings", new object[]
            {
                "OFF_Id", OFF_Id,
                "POS_Ids=tabletype:Id", GetIdDataTable(POS_Ids)
            }));
        }  
        
        /// <summary>
        /// GetBillAdditionImports calls a k2_cache_ procedure, while GetBillAdditionImportFormats
        /// below calls a k2_cache2_ one. Both are parsed the same way through ParseResults.
        /// </summary>
        public List<ResultContainer> GetBillAdditionImports(int OFF_Id, List<int> BAI_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache_get_bill_addition_imports", new object[]
            {
                "OFF_Id", OFF_Id,
                "BAI_Ids=tabletype:Id", GetIdDataTable(BAI_Ids)
            }));
        }

        /// <summary>
        /// As in every list method here, the DataSet is not returned to the caller. Only the
        /// List&lt;ResultContainer&gt; that ParseResults builds from it is returned.
        /// </summary>
        public List<ResultContainer> GetBillAdditionImportFormats(int OFF_Id, List<int> BAF_Ids)
        {
            return ParseResults(OFF_Id, base.ExecuteDataSet("k2_cache2_get_bill_addition_import_formats", new object[]
            {
                "OFF_Id", OFF_Id,
                "BAF_Ids=tabletype:Id", GetIdDataTable(BAF_Ids)
            }));
        }
    }
}

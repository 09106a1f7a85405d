/*
 * Runs database stored procedures that each take an OFF_Id and one or two lists of integer ids,
 * and turns the data set each one returns into a list of ResultContainer. Every method follows the
 * same path. GetIdDataTable converts each id list, and ExecuteDataSet runs the named procedure
 * with name/value argument pairs. ParseResults then receives the same OFF_Id together with the
 * returned data set. The methods touch no fields in this file, so they can be called in any order.
 * Only GetCustomerImportSettings shapes its ExecuteDataSet call differently, adding OFF_Id ahead
 * of the procedure name.
 */
using System.Collections.Generic;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Server
{
    public partial class Cache : DatabaseAccess
    {
        /// <summary>
        /// Example: GetCustomerCategories(4, [10, 11]) builds an Id table from 10 and 11. It runs
        /// k2_cache2_get_customer_categories with OFF_Id = 4 and that table under the name
        /// CUC_Ids=tabletype:Id, then passes 4 and the data set to ParseResults. The method does
        /// not check CUC_Ids for null or empty; the list goes straight to GetIdDataTable.
        /// </summary>
        public List<ResultContainer> GetCustomerCategories(int OFF_Id, List<int> CUC_Ids)
        {
            // C# evaluates arguments left to right, so GetIdDataTable runs before ExecuteDataSet,
            // and ExecuteDataSet returns before ParseResults is called. After the procedure name,
            // the arguments alternate parameter name then value.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_customer_categories",
                    "OFF_Id",     OFF_Id,
                    "CUC_Ids=tabletype:Id", GetIdDataTable(CUC_Ids)
                )
            );
        }

        /// <summary>
        /// OFF_Id is sent twice, as the procedure's OFF_Id parameter and as ParseResults' first
        /// argument, so both sides always see the same value.
        /// </summary>
        public List<ResultContainer> GetInterCompanyCodes(int OFF_Id, List<int> ICC_Ids)
        {
            // The text before =tabletype:Id mirrors the C# parameter name, but it is a literal:
            // renaming ICC_Ids in C# does not change the name sent to ExecuteDataSet.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_inter_company_codes",
                    "OFF_Id",     OFF_Id,
                    "ICC_Ids=tabletype:Id", GetIdDataTable(ICC_Ids)
                )
            );
        }

        /// <summary>
        /// MEG_Ids is the only list here; the method adds no filtering or merging of its own, so
        /// the returned list is exactly what ParseResults builds.
        /// </summary>
        public List<ResultContainer> GetMessageGroups(int OFF_Id, List<int> MEG_Ids)
        {
            // Keep names and values paired: a new argument for the procedure needs both a name
            // string and its value after the procedure name, or every later pair shifts by one.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_message_groups",
                    "OFF_Id",     OFF_Id,
                    "MEG_Ids=tabletype:Id", GetIdDataTable(MEG_Ids)
                )
            );
        }

        /// <summary>
        /// The procedure name is a string literal and is not derived from the method name, so
        /// renaming this method leaves the call unchanged.
        /// </summary>
        public List<ResultContainer> GetCustomerCostPools(int OFF_Id, List<int> CCP_Ids)
        {
            // Example: GetCustomerCostPools(1, [7]) sends OFF_Id = 1 and a one-id table holding 7,
            // then returns ParseResults(1, dataSet).
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_customer_cost_pools",
                    "OFF_Id",     OFF_Id,
                    "CCP_Ids=tabletype:Id", GetIdDataTable(CCP_Ids)
                )
            );
        }

        /// <summary>
        /// Follows the single-list pattern with CSG_Ids as the table argument.
        /// </summary>
        public List<ResultContainer> GetCustomerStatisticalGroups(int OFF_Id, List<int> CSG_Ids)
        {
            // Each list parameter in this file uses the same =tabletype:Id suffix, so all of them
            // pass through the same GetIdDataTable conversion.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_customer_statistical_groups",
                    "OFF_Id",     OFF_Id,
                    "CSG_Ids=tabletype:Id", GetIdDataTable(CSG_Ids)
                )
            );
        }

        /// <summary>
        /// WCA_Ids is converted before the procedure runs; any exception from GetIdDataTable or
        /// ExecuteDataSet propagates to the caller unhandled, since nothing here catches.
        /// </summary>
        public List<ResultContainer> GetWeightCalculations(int OFF_Id, List<int> WCA_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_weight_calculations",
                    "OFF_Id",     OFF_Id,
                    "WCA_Ids=tabletype:Id", GetIdDataTable(WCA_Ids)
                )
            );
        }

        /// <summary>
        /// STG_Ids travels to the procedure as one table argument, not as one call per id.
        /// </summary>
        public List<ResultContainer> GetServiceTimeGroups(int OFF_Id, List<int> STG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_service_time_groups",
                    "OFF_Id",     OFF_Id,
                    "STG_Ids=tabletype:Id", GetIdDataTable(STG_Ids)
                )
            );
        }

        /// <summary>
        /// Example: GetPackageIdCalculations(3, [20, 21, 22]) makes a three-id table named
        /// PCA_Ids=tabletype:Id for k2_cache2_get_package_id_calculations, then returns
        /// ParseResults(3, dataSet).
        /// </summary>
        public List<ResultContainer> GetPackageIdCalculations(int OFF_Id, List<int> PCA_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_package_id_calculations",
                    "OFF_Id",     OFF_Id,
                    "PCA_Ids=tabletype:Id", GetIdDataTable(PCA_Ids)
                )
            );
        }

        /// <summary>
        /// Same pattern with PIE_Ids; the result type matches every other method, so callers tell
        /// rows apart only by what ParseResults puts in each ResultContainer.
        /// </summary>
        public List<ResultContainer> GetPackageIdExtensions(int OFF_Id, List<int> PIE_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_package_id_extensions",
                    "OFF_Id",     OFF_Id,
                    "PIE_Ids=tabletype:Id", GetIdDataTable(PIE_Ids)
                )
            );
        }
        
        /// <summary>
        /// FEG_Ids is bound under the FEG_Ids name with the shared table-type suffix.
        /// </summary>
        public List<ResultContainer> GetFuelExtraGroups(int OFF_Id, List<int> FEG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_fuel_extra_groups",
                    "OFF_Id",     OFF_Id,
                    "FEG_Ids=tabletype:Id", GetIdDataTable(FEG_Ids)
                )
            );
        }
        
        /// <summary>
        /// CEG_Ids follows the single-list pattern; OFF_Id goes both to the procedure and to
        /// ParseResults.
        /// </summary>
        public List<ResultContainer> GetCurrencyExtraGroups(int OFF_Id, List<int> CEG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_currency_extra_groups",
                    "OFF_Id",     OFF_Id,
                    "CEG_Ids=tabletype:Id", GetIdDataTable(CEG_Ids)
                )
            );
        }
        
        /// <summary>
        /// Example: GetRouteTypes(7, [3, 5]) calls k2_cache2_get_route_types with OFF_Id = 7 and a
        /// table built from 3 and 5, then returns ParseResults(7, dataSet).
        /// </summary>
        public List<ResultContainer> GetRouteTypes(int OFF_Id, List<int> ROT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_route_types",
                    "OFF_Id",     OFF_Id,
                    "ROT_Ids=tabletype:Id", GetIdDataTable(ROT_Ids)
                )
            );
        }
        /// <summary>
        /// Same single-list pattern; IAG_Ids becomes the only table argument.
        /// </summary>
        public List<ResultContainer> GetInvoiceAdminFeeGroups(int OFF_Id, List<int> IAG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_admin_fee_groups",
                    "OFF_Id",     OFF_Id,
                    "IAG_Ids=tabletype:Id", GetIdDataTable(IAG_Ids)
                )
            );
        }
        /// <summary>
        /// IPC_Ids is passed through GetIdDataTable unchanged in order and content by this method.
        /// </summary>
        public List<ResultContainer> GetInvoicePaymentConditions(int OFF_Id, List<int> IPC_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_payment_conditions",
                    "OFF_Id",     OFF_Id,
                    "IPC_Ids=tabletype:Id", GetIdDataTable(IPC_Ids)
                )
            );
        }
        /// <summary>
        /// Single-list pattern with IIR_Ids; nothing here caches the returned list between calls.
        /// </summary>
        public List<ResultContainer> GetInvoiceInterestRates(int OFF_Id, List<int> IIR_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_interest_rates",
                    "OFF_Id",     OFF_Id,
                    "IIR_Ids=tabletype:Id", GetIdDataTable(IIR_Ids)
                )
            );
        }
        /// <summary>
        /// CII_Ids becomes the table argument named CII_Ids=tabletype:Id.
        /// </summary>
        public List<ResultContainer> GetCustomerInvoiceIntervals(int OFF_Id, List<int> CII_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_customer_invoice_intervals",
                    "OFF_Id",     OFF_Id,
                    "CII_Ids=tabletype:Id", GetIdDataTable(CII_Ids)
                )
            );
        }
        /// <summary>
        /// ITS_Ids follows the same name/value pairing after the procedure name.
        /// </summary>
        public List<ResultContainer> GetInvoiceTemplateSchemes(int OFF_Id, List<int> ITS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_template_schemes",
                    "OFF_Id",     OFF_Id,
                    "ITS_Ids=tabletype:Id", GetIdDataTable(ITS_Ids)
                )
            );
        }
        /// <summary>
        /// INT_Ids is bound under its literal name; changing the procedure's parameter name
        /// requires editing the string, not the C# parameter.
        /// </summary>
        public List<ResultContainer> GetInvoiceTypes(int OFF_Id, List<int> INT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_types",
                    "OFF_Id",     OFF_Id,
                    "INT_Ids=tabletype:Id", GetIdDataTable(INT_Ids)
                )
            );
        }
        /// <summary>
        /// Single-list pattern; ICS_Ids is converted before the procedure call starts.
        /// </summary>
        public List<ResultContainer> GetInvoiceExportCollectionSettings(int OFF_Id, List<int> ICS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_export_collection_settings",
                    "OFF_Id",     OFF_Id,
                    "ICS_Ids=tabletype:Id", GetIdDataTable(ICS_Ids)
                )
            );
        }

        /// <summary>
        /// SUP_Ids becomes the only table argument, and OFF_Id is passed both to the procedure and
        /// to ParseResults.
        /// </summary>
        public List<ResultContainer> GetSuppliers(int OFF_Id, List<int> SUP_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_suppliers",
                    "OFF_Id",     OFF_Id,
                    "SUP_Ids=tabletype:Id", GetIdDataTable(SUP_Ids)
                )
            );
        }

        /// <summary>
        /// The procedure literal puts compact after customers, unlike the method name, so search
        /// for k2_cache2_get_customers_compact when tracing this call.
        /// </summary>
        public List<ResultContainer> GetCompactCustomers(int OFF_Id, List<int> CUS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_customers_compact",
                    "OFF_Id",     OFF_Id,
                    "CUS_Ids=tabletype:Id", GetIdDataTable(CUS_Ids)
                )
            );
        }

        /// <summary>
        /// ARG_Ids follows the single-list pattern with the shared table-type suffix.
        /// </summary>
        public List<ResultContainer> GetAccountsReceivableGroups(int OFF_Id, List<int> ARG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_accounts_receivable_groups",
                    "OFF_Id",     OFF_Id,
                    "ARG_Ids=tabletype:Id", GetIdDataTable(ARG_Ids)
                )
            );
        }

        /// <summary>
        /// IOS_Ids is sent as one table argument to its procedure.
        /// </summary>
        public List<ResultContainer> GetInternetOrderSettings(int OFF_Id, List<int> IOS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_internet_order_settings",
                    "OFF_Id",     OFF_Id,
                    "IOS_Ids=tabletype:Id", GetIdDataTable(IOS_Ids)
                )
            );
        }

        /// <summary>
        /// Same pattern; WSS_Ids is converted by GetIdDataTable before execution.
        /// </summary>
        public List<ResultContainer> GetWebStyleSheets(int OFF_Id, List<int> WSS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_web_style_sheets",
                    "OFF_Id",     OFF_Id,
                    "WSS_Ids=tabletype:Id", GetIdDataTable(WSS_Ids)
                )
            );
        }

        /// <summary>
        /// Example: GetImages(2, [40]) sends OFF_Id = 2 and a one-id table holding 40, then returns
        /// ParseResults(2, dataSet).
        /// </summary>
        public List<ResultContainer> GetImages(int OFF_Id, List<int> IMG_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_images",
                    "OFF_Id",     OFF_Id,
                    "IMG_Ids=tabletype:Id", GetIdDataTable(IMG_Ids)
                )
            );
        }

        /// <summary>
        /// PRR_Ids follows the single-list pattern.
        /// </summary>
        public List<ResultContainer> GetPriceRoundingTypes(int OFF_Id, List<int> PRR_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_price_rounding_types",
                    "OFF_Id",     OFF_Id,
                    "PRR_Ids=tabletype:Id", GetIdDataTable(PRR_Ids)
                )
            );
        }

        /// <summary>
        /// ADS_Ids becomes the table argument named ADS_Ids=tabletype:Id.
        /// </summary>
        public List<ResultContainer> GetAddressSettings(int OFF_Id, List<int> ADS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_address_settings",
                    "OFF_Id",     OFF_Id,
                    "ADS_Ids=tabletype:Id", GetIdDataTable(ADS_Ids)
                )
            );
        }
        
        /// <summary>
        /// Same pattern with RPA_Ids; the method returns whatever ParseResults produces, without
        /// post-processing.
        /// </summary>
        public List<ResultContainer> GetResourcePriceAccesses(int OFF_Id, List<int> RPA_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_resource_price_accesses",
                    "OFF_Id",     OFF_Id,
                    "RPA_Ids=tabletype:Id", GetIdDataTable(RPA_Ids)
                )
            );
        }

        /// <summary>
        /// SCS_Ids is converted and bound under its literal name.
        /// </summary>
        public List<ResultContainer> GetSupplierBillExportCollectionSettings(int OFF_Id, List<int> SCS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_supplier_bill_export_collection_settings",
                    "OFF_Id",     OFF_Id,
                    "SCS_Ids=tabletype:Id", GetIdDataTable(SCS_Ids)
                )
            );
        }

        /// <summary>
        /// Single-list pattern with SII_Ids.
        /// </summary>
        public List<ResultContainer> GetSupplierBillIntervals(int OFF_Id, List<int> SII_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_supplier_bill_intervals",
                    "OFF_Id",     OFF_Id,
                    "SII_Ids=tabletype:Id", GetIdDataTable(SII_Ids)
                )
            );
        }

        /// <summary>
        /// SPT_Ids becomes the only table argument for its procedure.
        /// </summary>
        public List<ResultContainer> GetSupplierBillPeriodTypes(int OFF_Id, List<int> SPT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_supplier_bill_period_types",
                    "OFF_Id",     OFF_Id,
                    "SPT_Ids=tabletype:Id", GetIdDataTable(SPT_Ids)
                )
            );
        }

        /// <summary>
        /// SES_Ids follows the same name/value pairing.
        /// </summary>
        public List<ResultContainer> GetSupplierBillExports(int OFF_Id, List<int> SES_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_supplier_bill_exports",
                    "OFF_Id",     OFF_Id,
                    "SES_Ids=tabletype:Id", GetIdDataTable(SES_Ids)
                )
            );
        }

        /// <summary>
        /// Takes two id lists, each converted by its own GetIdDataTable call and sent as a separate
        /// table argument. Example: (2, [5], [8, 9]) sends OFF_Id = 2, EMP_Ids holding 5 and
        /// EPT_Ids holding 8 and 9. The EMP table is built before the EPT table because arguments
        /// are evaluated left to right.
        /// </summary>
        public List<ResultContainer> GetEmployeeProgressiveTaxes(int OFF_Id, List<int> EMP_Ids, List<int> EPT_Ids)
        {
            // Swapping the two C# lists would send each under the other's name, because the
            // procedure sees only the name strings, not the C# order of the parameters.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_employee_progressive_taxes",
                    "OFF_Id",     OFF_Id,
                    "EMP_Ids=tabletype:Id", GetIdDataTable(EMP_Ids),
                    "EPT_Ids=tabletype:Id", GetIdDataTable(EPT_Ids)
                )
            );
        }

        /// <summary>
        /// BAT_Ids follows the single-list pattern.
        /// </summary>
        public List<ResultContainer> GetBillAdditionTypes(int OFF_Id, List<int> BAT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_bill_addition_types",
                    "OFF_Id",     OFF_Id,
                    "BAT_Ids=tabletype:Id", GetIdDataTable(BAT_Ids)
                )
            );
        }

        /// <summary>
        /// CCS_Ids becomes the table argument named CCS_Ids=tabletype:Id.
        /// </summary>
        public List<ResultContainer> GetConsignmentCostSplits(int OFF_Id, List<int> CCS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_consignment_cost_splits",
                    "OFF_Id",     OFF_Id,
                    "CCS_Ids=tabletype:Id", GetIdDataTable(CCS_Ids)
                )
            );
        }

        /// <summary>
        /// Same pattern with PIM_Ids; OFF_Id goes to both the procedure and ParseResults.
        /// </summary>
        public List<ResultContainer> GetPaymentImporters(int OFF_Id, List<int> PIM_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_payment_importers",
                    "OFF_Id",     OFF_Id,
                    "PIM_Ids=tabletype:Id", GetIdDataTable(PIM_Ids)
                )
            );
        }

        /// <summary>
        /// INS_Ids is bound under its literal name; the procedure literal matches the method name's
        /// ending.
        /// </summary>
        public List<ResultContainer> GetInvoiceNumberSeriess(int OFF_Id, List<int> INS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_number_seriess",
                    "OFF_Id",     OFF_Id,
                    "INS_Ids=tabletype:Id", GetIdDataTable(INS_Ids)
                )
            );
        }

        /// <summary>
        /// Single-list pattern with MAP_Ids.
        /// </summary>
        public List<ResultContainer> GetMaterialSitePriceCollectionCalculations(int OFF_Id, List<int> MAP_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_material_site_price_collection_calculations",
                    "OFF_Id",     OFF_Id,
                    "MAP_Ids=tabletype:Id", GetIdDataTable(MAP_Ids)
                )
            );
        }

        /// <summary>
        /// STR_Ids is converted and sent as one table argument.
        /// </summary>
        public List<ResultContainer> GetSalesLedgerExportTransforms(int OFF_Id, List<int> STR_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_sales_ledger_export_transforms",
                    "OFF_Id",     OFF_Id,
                    "STR_Ids=tabletype:Id", GetIdDataTable(STR_Ids)
                )
            );
        }

        /// <summary>
        /// ORU_Ids follows the same pattern.
        /// </summary>
        public List<ResultContainer> GetOrderReceptionRules(int OFF_Id, List<int> ORU_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_order_reception_rules",
                    "OFF_Id",     OFF_Id,
                    "ORU_Ids=tabletype:Id", GetIdDataTable(ORU_Ids)
                )
            );
        }

        /// <summary>
        /// PGC_Ids becomes the only table argument here; the two-list variant follows.
        /// </summary>
        public List<ResultContainer> GetPackageColumnControls(int OFF_Id, List<int> PGC_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_package_column_controls",
                    "OFF_Id",     OFF_Id,
                    "PGC_Ids=tabletype:Id", GetIdDataTable(PGC_Ids)
                )
            );
        }

        /// <summary>
        /// Two lists, PGS_Ids and PGO_Ids, each sent as its own table argument with the shared
        /// suffix. Example: (6, [1], [2, 3]) sends OFF_Id = 6, a PGS table holding 1 and a PGO
        /// table holding 2 and 3.
        /// </summary>
        public List<ResultContainer> GetPackageColumnControlSettings(int OFF_Id, List<int> PGS_Ids, List<int> PGO_Ids)
        {
            // The name string of each list must stay directly before its own GetIdDataTable value,
            // or the procedure receives the tables under swapped names.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_package_column_control_settings",
                    "OFF_Id",     OFF_Id,
                    "PGS_Ids=tabletype:Id", GetIdDataTable(PGS_Ids),
                    "PGO_Ids=tabletype:Id", GetIdDataTable(PGO_Ids)
                )
            );
        }

        /// <summary>
        /// IEM_Ids follows the single-list pattern.
        /// </summary>
        public List<ResultContainer> GetInvoiceExportMethods(int OFF_Id, List<int> IEM_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_export_methods",
                    "OFF_Id",     OFF_Id,
                    "IEM_Ids=tabletype:Id", GetIdDataTable(IEM_Ids)
                )
            );
        }

        /// <summary>
        /// SET_Ids becomes the table argument named SET_Ids=tabletype:Id.
        /// </summary>
        public List<ResultContainer> GetSupplierBillExportTypes(int OFF_Id, List<int> SET_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_supplier_bill_export_types",
                    "OFF_Id",     OFF_Id,
                    "SET_Ids=tabletype:Id", GetIdDataTable(SET_Ids)
                )
            );
        }

        /// <summary>
        /// Same pattern with INI_Ids.
        /// </summary>
        public List<ResultContainer> GetInvoiceItems(int OFF_Id, List<int> INI_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_invoice_items",
                    "OFF_Id",     OFF_Id,
                    "INI_Ids=tabletype:Id", GetIdDataTable(INI_Ids)
                )
            );
        }

        /// <summary>
        /// POC_Ids is converted by GetIdDataTable before execution.
        /// </summary>
        public List<ResultContainer> GetPaymentOccasions(int OFF_Id, List<int> POC_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_payment_occasions",
                    "OFF_Id",     OFF_Id,
                    "POC_Ids=tabletype:Id", GetIdDataTable(POC_Ids)
                )
            );
        }

        /// <summary>
        /// NOS_Ids is bound under its literal name; the procedure literal matches the method name's
        /// ending.
        /// </summary>
        public List<ResultContainer> GetNotificationStatuss(int OFF_Id, List<int> NOS_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_notification_statuss",
                    "OFF_Id",     OFF_Id,
                    "NOS_Ids=tabletype:Id", GetIdDataTable(NOS_Ids)
                )
            );
        }

        /// <summary>
        /// DTT_Ids follows the single-list pattern even though the method name differs from the
        /// prefix.
        /// </summary>
        public List<ResultContainer> GetTerminologies(int OFF_Id, List<int> DTT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_terminologies",
                    "OFF_Id",     OFF_Id,
                    "DTT_Ids=tabletype:Id", GetIdDataTable(DTT_Ids)
                )
            );
        }

        /// <summary>
        /// BDP_Ids becomes the only table argument.
        /// </summary>
        public List<ResultContainer> GetBinaryDataPrograms(int OFF_Id, List<int> BDP_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_binary_data_programs",
                    "OFF_Id",     OFF_Id,
                    "BDP_Ids=tabletype:Id", GetIdDataTable(BDP_Ids)
                )
            );
        }

        /// <summary>
        /// POP_Ids follows the same pattern.
        /// </summary>
        public List<ResultContainer> GetPodTypeSpawns(int OFF_Id, List<int> POP_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_pod_type_spawns",
                    "OFF_Id",     OFF_Id,
                    "POP_Ids=tabletype:Id", GetIdDataTable(POP_Ids)
                )
            );
        }

        /// <summary>
        /// PSX_Ids is sent as one table argument.
        /// </summary>
        public List<ResultContainer> GetPodTypeSpawnPackageCopyModes(int OFF_Id, List<int> PSX_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_pod_type_spawn_package_copy_modes",
                    "OFF_Id",     OFF_Id,
                    "PSX_Ids=tabletype:Id", GetIdDataTable(PSX_Ids)
                )
            );
        }

        /// <summary>
        /// Two lists, POT_Ids then POX_Ids, each bound under its own name with the shared suffix;
        /// both tables are built before the procedure runs.
        /// </summary>
        public List<ResultContainer> GetPodTypeSpawnTypes(int OFF_Id, List<int> POT_Ids, List<int> POX_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_pod_type_spawn_types",
                    "OFF_Id",     OFF_Id,
                    "POT_Ids=tabletype:Id", GetIdDataTable(POT_Ids),
                    "POX_Ids=tabletype:Id", GetIdDataTable(POX_Ids)
                )
            );
        }

        /// <summary>
        /// RAT_Ids follows the single-list pattern.
        /// </summary>
        public List<ResultContainer> GetRoutingAttributes(int OFF_Id, List<int> RAT_Ids)
        {
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    "k2_cache2_get_routing_attributes",
                    "OFF_Id",     OFF_Id,
                    "RAT_Ids=tabletype:Id", GetIdDataTable(RAT_Ids)
                )
            );
        }

        /// <summary>
        /// Unlike the other methods, this one passes OFF_Id to ExecuteDataSet ahead of the
        /// procedure name as well, so its argument list has one more leading value than every other
        /// call here.
        /// </summary>
        public List<ResultContainer> GetCustomerImportSettings(int OFF_Id, List<int> CIS_Ids)
        {
            // OFF_Id appears three times in this call: before the procedure name, as the OFF_Id
            // parameter value and as ParseResults' first argument.
            return ParseResults(
                OFF_Id,
                ExecuteDataSet(
                    OFF_Id,
                    "k2_cache2_get_customer_import_settings",
                    "OFF_Id",     OFF_Id,
                    "CIS_Ids=tabletype:Id", GetIdDataTable(CIS_Ids)
                )
            );
        }
    }
}

/*
 * Backs order checking with four kinds of call: office-scoped lookups used as search parameters,
 * one procedure (k2_orc_get_all) run in a full or a simple mode, loaders that rebuild result rows
 * from returned tables, and freight bill existence checks. Every database call is inherited from
 * DatabaseAccess and passes the procedure name followed by alternating parameter names and values,
 * so adding a filter means adding a name and its value together. GetAllSimpleResult and
 * GetModelsFromListOfIds both hand their DataSet to LoadSearchResultModelsFromDataSet. That loader
 * must read the first table completely before it can match the detail table's rows to it.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Order;
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Orders.OrderCheck
{
    public class OrderCheck : DatabaseAccess
    {
        #region Order check parameters

        /// <summary>
        /// The methods in this region each run one procedure for the given office.
        /// GetCustomerProjects, GetCustomerOrHubIdFromCode and the three GetCustomerIdFrom methods
        /// take arguments beyond OFF_Id. Those three GetCustomerIdFrom methods return a single
        /// integer; every other method returns the procedure's DataSet unchanged.
        /// </summary>
        public DataSet GetOrderStatuses(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_order_statuses"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetOrderTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_order_types"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetShipmentTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_shipment_types"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetEmployees(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_employees"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetVehicles(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_vehicles"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetSubcontractors(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_subcontractors"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetSuppliers(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_suppliers"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetUsers(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_users"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetConsolidationTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_consolidation_types"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetRegions(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_regions"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetCustomerProjects(int OFF_Id, int CUS_Id)
        {
            return ExecuteDataSet("k2_orc_get_customer_projects"
                , "OFF_Id", OFF_Id
                , "CUS_Id", CUS_Id
            );
        }

        /// <summary>
        /// Unlike the three id lookups below it, this returns the whole DataSet for one code, and
        /// payersOnly is forwarded as the PayersOnly parameter.
        /// </summary>
        public DataSet GetCustomerOrHubIdFromCode(int OFF_Id, string Code, bool payersOnly)
        {
            return ExecuteDataSet("k2_orc_get_customer_or_hub_id_from_code"
                , "OFF_Id", OFF_Id
                , "Code", Code
                , "PayersOnly", payersOnly
            );
        }

        /// <summary>
        /// The scalar result passes through CheckForNullInteger so the method can return a plain
        /// int. The Number and Name variants below follow the same pattern with a different search
        /// value and procedure.
        /// </summary>
        public int GetCustomerIdFromCustomerCode(int OFF_Id, string CUS_CustomerCode, bool payersOnly)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_orc_get_customer_id_from_customer_code"
                , "OFF_Id", OFF_Id
                , "CUS_CustomerCode", CUS_CustomerCode
                , "PayersOnly", payersOnly
            ));
        }

        public int GetCustomerIdFromCustomerNumber(int OFF_Id, string CUS_CustomerNumber, bool payersOnly)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_orc_get_customer_id_from_customer_number"
                , "OFF_Id", OFF_Id
                , "CUS_CustomerNumber", CUS_CustomerNumber
                , "PayersOnly", payersOnly
            ));
        }

        public int GetCustomerIdFromCustomerName(int OFF_Id, string CUS_Name, bool payersOnly)
        {
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_orc_get_customer_id_from_customer_name"
                , "OFF_Id", OFF_Id
                , "CUS_Name", CUS_Name
                , "PayersOnly", payersOnly
            ));
        }

        public DataSet GetServiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_service_types"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetVehicleTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_vehicle_types"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetContainers(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_containers"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetTrails(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_trails"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetTrips(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_trips"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_hubs"
                , "OFF_Id", OFF_Id
            );
        }

        #endregion Order check parameters

        /// <summary>
        /// Runs the full form of the order check search and returns Delivery objects. String
        /// filters are sent exactly as given and keep any '*' characters, unlike
        /// GetAllSimpleResult. OCS_Id and HUB_Id are not sent at all.
        /// </summary>
        public List<Delivery> GetAll(int OFF_Id, OCY_OrderCheckType OrderMode, int DEL_Id, int EMP_Id, int VHC_Id, int SCO_Id, int SUP_Id, int USR_Id,
            int STS_Id, int DCT_Id, int CON_Id, int TRI_Id, int TRA_Id, int REG_Id, int PST_Id, int PVT_Id, int CUS_Id, int OCT_Id, int CPR_Id,
            int HUB_Id_From, int HUB_Id_To, int STY_Id, int DEO_Id, int FFT_Id, int FFT_Id_Missing, int periodOption, string CustomerCode,
            string CustomerName, string FreightBill, string PackageId, string SenderReference, string ReceiverReference, string ProjectNumber,
            string PriceItemCode, string Sender, string CityFrom, string Receiver, string CityTo, string ExtraId1, string ExtraId2,
            string ExtraId3, string ExtraId4, string ExtraId5, DateTime DateFrom, DateTime DateTo, bool ReadyForInvoicing, bool NotReadyForInvoicing,
            bool Invoiced, bool NotToBeInvoiced, bool ReadyForCrediting, bool NotReadyForCrediting, bool Credited, bool NotToBeCredited,
            bool NotValidated, bool ContractorInvoiceDone, bool Dispatched, bool TimeFailureOnly, bool? PackageAlertMessageExists, bool ScheduledTemplate,
            bool? ExternalCreditDone, string ExternalCreditNumber, DateTime? ExternalCreditDate, string ContractorInvoiceNo, string InvoiceNumber)
        {
            // OrderMode is sent as the upper-cased enum name, so Shipment becomes "SHIPMENT". The
            // leading number is 120 * 10 = 1200, ten times the 120 passed by GetSummaryForOrders.
            // SimpleResult false is what separates this call from GetAllSimpleResult's call to the
            // same procedure.
            DataSet ds = ExecuteDataSet(120 * 10, "k2_orc_get_all"
                , "OFF_Id", OFF_Id
                , "OrderMode", OrderMode.ToString().ToUpper()
                , "DEL_Id", DEL_Id
                , "EMP_Id", EMP_Id
                , "VHC_Id", VHC_Id
                , "SCO_Id", SCO_Id
                , "SUP_Id", SUP_Id
                , "USR_Id", USR_Id
                , "STS_Id", STS_Id
                , "DCT_Id", DCT_Id
                , "CON_Id", CON_Id
                , "TRI_Id", TRI_Id
                , "TRA_Id", TRA_Id
                , "REG_Id", REG_Id
                , "PST_Id", PST_Id
                , "PVT_Id", PVT_Id
                , "CUS_Id", CUS_Id
                , "OCT_Id", OCT_Id
                , "CPR_Id", CPR_Id
                , "HUB_Id_From", HUB_Id_From
                , "HUB_Id_To", HUB_Id_To
                , "STY_Id", STY_Id
                , "DEO_Id", DEO_Id
                , "FFT_Id", FFT_Id
                , "FFT_Id_Missing", FFT_Id_Missing
                , "PeriodOption", periodOption
                , "CustomerCode", CustomerCode
                , "CustomerName", CustomerName
                , "FreightBill", FreightBill
                , "PackageId", PackageId
                , "SenderReference", SenderReference
                , "ReceiverReference", ReceiverReference
                , "ProjectNumber", ProjectNumber
                , "PriceItemCode", PriceItemCode
                , "Sender", Sender
                , "CityFrom", CityFrom
                , "Receiver", Receiver
                , "CityTo", CityTo
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "ExtraId1", ExtraId1
                , "ExtraId2", ExtraId2
                , "ExtraId3", ExtraId3
                , "ExtraId4", ExtraId4
                , "ExtraId5", ExtraId5
                , "ReadyForInvoicing", ReadyForInvoicing
                , "NotReadyForInvoicing", NotReadyForInvoicing
                , "Invoiced", Invoiced
                , "NotToBeInvoiced", NotToBeInvoiced
                , "ReadyForCrediting", ReadyForCrediting
                , "NotReadyForCrediting", NotReadyForCrediting
                , "Credited", Credited
                , "NotToBeCredited", NotToBeCredited
                , "NotValidated", NotValidated
                , "ContractorInvoiceDone", ContractorInvoiceDone
                , "Dispatched", Dispatched
                , "TimeFailureOnly", TimeFailureOnly
                , "PackageAlertMessageExists", PackageAlertMessageExists
                , "ScheduledTemplate", ScheduledTemplate
                , "ExternalCreditDone", ExternalCreditDone
                , "ExternalCreditNumber", ExternalCreditNumber
                , "ExternalCreditDate", ExternalCreditDate
                , "ContractorInvoiceNo", ContractorInvoiceNo
                , "InvoiceNumber", InvoiceNumber
                , "SimpleResult", false
            );

            // The rows are turned into deliveries by OrderDataStructure.LoadDeliveries, not by
            // LoadSearchResultModelsFromDataSet, so OrderMode plays no part in how they are read
            // here.
            return OrderDataStructure.LoadDeliveries(ds);
        }

        /// <summary>
        /// Runs the same k2_orc_get_all procedure with SimpleResult true and returns
        /// OrderCheckSearchResult rows. It also sends OCS_Id and HUB_Id, which GetAll does not.
        /// PackageAlertMessageExists comes before Dispatched and TimeFailureOnly here, the reverse
        /// of GetAll, so positional callers must follow this signature.
        /// </summary>
        public List<OrderCheckSearchResult> GetAllSimpleResult(int OFF_Id, int OCS_Id, OCY_OrderCheckType OrderMode, int DEL_Id, int EMP_Id, int VHC_Id, int SCO_Id, int SUP_Id, int USR_Id,
            int STS_Id, int DCT_Id, int CON_Id, int TRI_Id, int TRA_Id, int REG_Id, int PST_Id, int PVT_Id, int CUS_Id, int OCT_Id, int CPR_Id,
            int HUB_Id_From, int HUB_Id_To, int HUB_Id, int STY_Id, int DEO_Id, int FFT_Id, int FFT_Id_Missing, int periodOption, string CustomerCode,
            string CustomerName, string FreightBill, string PackageId, string SenderReference, string ReceiverReference, string ProjectNumber,
            string PriceItemCode, string Sender, string CityFrom, string Receiver, string CityTo, string ExtraId1, string ExtraId2,
            string ExtraId3, string ExtraId4, string ExtraId5, DateTime DateFrom, DateTime DateTo, bool ReadyForInvoicing, bool NotReadyForInvoicing,
            bool Invoiced, bool NotToBeInvoiced, bool ReadyForCrediting, bool NotReadyForCrediting, bool Credited, bool NotToBeCredited,
            bool NotValidated, bool ContractorInvoiceDone,
            bool? PackageAlertMessageExists, bool Dispatched, bool TimeFailureOnly, bool ScheduledTemplate, bool? ExternalCreditDone, string ExternalCreditNumber, DateTime? ExternalCreditDate, string ContractorInvoiceNo, string InvoiceNumber)
        {

            // Every string filter except ContractorInvoiceNo has each '*' replaced by '%', so
            // "AB*12" is sent as "AB%12". Replace is called on each of those strings, so any of
            // them being null throws NullReferenceException. Callers must pass empty strings, not
            // null, for unused text filters.
            DataSet ds = ExecuteDataSet(120 * 10, "k2_orc_get_all"
                , "OFF_Id", OFF_Id
                , "OCS_Id", OCS_Id
                , "OrderMode", OrderMode.ToString().ToUpper()
                , "DEL_Id", DEL_Id
                , "EMP_Id", EMP_Id
                , "VHC_Id", VHC_Id
                , "SCO_Id", SCO_Id
                , "SUP_Id", SUP_Id
                , "USR_Id", USR_Id
                , "STS_Id", STS_Id
                , "DCT_Id", DCT_Id
                , "CON_Id", CON_Id
                , "TRI_Id", TRI_Id
                , "TRA_Id", TRA_Id
                , "REG_Id", REG_Id
                , "PST_Id", PST_Id
                , "PVT_Id", PVT_Id
                , "CUS_Id", CUS_Id
                , "OCT_Id", OCT_Id
                , "CPR_Id", CPR_Id
                , "HUB_Id_From", HUB_Id_From
                , "HUB_Id_To", HUB_Id_To
                , "HUB_Id", HUB_Id
                , "STY_Id", STY_Id
                , "DEO_Id", DEO_Id
                , "FFT_Id", FFT_Id
                , "FFT_Id_Missing", FFT_Id_Missing
                , "PeriodOption", periodOption
                , "CustomerCode", CustomerCode.Replace('*', '%')
                , "CustomerName", CustomerName.Replace('*', '%')
                , "FreightBill", FreightBill.Replace('*', '%')
                , "PackageId", PackageId.Replace('*', '%')
                , "SenderReference", SenderReference.Replace('*', '%')
                , "ReceiverReference", ReceiverReference.Replace('*', '%')
                , "ProjectNumber", ProjectNumber.Replace('*', '%')
                , "PriceItemCode", PriceItemCode.Replace('*', '%')
                , "Sender", Sender.Replace('*', '%')
                , "CityFrom", CityFrom.Replace('*', '%')
                , "Receiver", Receiver.Replace('*', '%')
                , "CityTo", CityTo.Replace('*', '%')
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "ExtraId1", ExtraId1.Replace('*', '%')
                , "ExtraId2", ExtraId2.Replace('*', '%')
                , "ExtraId3", ExtraId3.Replace('*', '%')
                , "ExtraId4", ExtraId4.Replace('*', '%')
                , "ExtraId5", ExtraId5.Replace('*', '%')
                , "ReadyForInvoicing", ReadyForInvoicing
                , "NotReadyForInvoicing", NotReadyForInvoicing
                , "Invoiced", Invoiced
                , "NotToBeInvoiced", NotToBeInvoiced
                , "ReadyForCrediting", ReadyForCrediting
                , "NotReadyForCrediting", NotReadyForCrediting
                , "Credited", Credited
                , "NotToBeCredited", NotToBeCredited
                , "NotValidated", NotValidated
                , "ContractorInvoiceDone", ContractorInvoiceDone
                , "PackageAlertMessageExists", PackageAlertMessageExists
                , "Dispatched", Dispatched
                , "TimeFailureOnly", TimeFailureOnly
                , "ScheduledTemplate", ScheduledTemplate
                , "ExternalCreditDone", ExternalCreditDone
                , "ExternalCreditNumber", ExternalCreditNumber.Replace('*', '%')
                , "ExternalCreditDate", ExternalCreditDate
                , "ContractorInvoiceNo", ContractorInvoiceNo
                , "InvoiceNumber", InvoiceNumber.Replace('*', '%')
                , "SimpleResult", true
            );

            // Shipment and PriceItem searches can come back with more models than the first table
            // has rows, because the loader adds a clone for some detail rows.
            return LoadSearchResultModelsFromDataSet(ds, OrderMode);
        }

        #region GetModelsById

        /// <summary>
        /// Loads search result rows for a given list of ids instead of running a filtered search.
        /// Each entry carries its own office id alongside the caller's OFF_Id, and OCS_Id is 0 when
        /// omitted.
        /// </summary>
        public List<OrderCheckSearchResult> GetModelsFromListOfIds(int OFF_Id, List<OfficeIdAndId> ids, OCY_OrderCheckType orderMode, int OCS_Id = 0)
        {
            // The two int columns are filled from each entry's OFF_Id and Id, in list order. The
            // table is sent as the OfficeIdAndId table type. An empty list still reaches the
            // procedure as an empty table, and a null list throws at the foreach.
            var dt = new DataTable();
            dt.Columns.Add("OFF_Id", typeof(int));
            dt.Columns.Add("XXX_Id", typeof(int));

            foreach (var id in ids)
                dt.Rows.Add(id.OFF_Id, id.Id);

            var ds = ExecuteDataSet("k2_orc_get_orders_common_output"
                , "OFF_Id", OFF_Id
                , "OCS_Id", OCS_Id
                , "OfficeIdAndIds=tabletype:OfficeIdAndId", dt
            );

            // Because it reuses the search loader, the procedure's tables must have the layout
            // LoadSearchResultModelsFromDataSet expects for the given orderMode.
            return LoadSearchResultModelsFromDataSet(ds, orderMode);
        }

        #endregion GetModelsById

        /// <summary>
        /// Builds one model per row of the first table. In Shipment or PriceItem mode it then
        /// merges each row of the second table into the model with the same (OFF_Id, DEL_Id) pair.
        /// In any other mode, tables after the first are ignored.
        /// </summary>
        public List<OrderCheckSearchResult> LoadSearchResultModelsFromDataSet(DataSet ds, OCY_OrderCheckType orderMode)
        {
            var result = new List<OrderCheckSearchResult>();
            // Maps (OFF_Id, DEL_Id) to the first model with that pair. Later duplicates are still
            // added to result, but no detail row is ever matched to them.
            var tuples = new Dictionary<Tuple<int, int>, OrderCheckSearchResult>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var model = new OrderCheckSearchResult();
                model.Load(row);
                result.Add(model);
                // ContainsKey guards Add, which would throw ArgumentException on a repeated pair.
                if (!tuples.ContainsKey(new Tuple<int, int>(model.OFF_Id, model.DEL_Id)))
                {
                    tuples.Add(new Tuple<int, int>(model.OFF_Id, model.DEL_Id), model);
                }
            }

            // In Shipment mode the dataset must hold a second table; Tables[1] throws
            // IndexOutOfRangeException otherwise.
            if (orderMode == OCY_OrderCheckType.Shipment)
            {
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    // Every detail row must match a first-table row, because the dictionary
                    // indexer throws KeyNotFoundException for an unknown pair. The unboxing casts
                    // throw if OFF_Id or DEL_Id is not an int, DBNull included.
                    var model = tuples[new Tuple<int, int>((int) row["OFF_Id"], (int) row["DEL_Id"])];
                    // If the base model already has a SHI_Id, this row is loaded into a clone that
                    // is appended to the end of result; otherwise the row fills the base model.
                    // Example: a base row with SHI_Id 5 and two detail rows yields three models,
                    // the base plus two clones added after all first-table models.
                    if (model.SHI_Id.HasValue)
                    {
                        var newModel = model.Clone<OrderCheckSearchResult>();
                        newModel.LoadShipmentDetails(row);
                        result.Add(newModel);
                    }
                    else
                    {
                        model.LoadShipmentDetails(row);
                    }
                    // DEL_CNT_Id is reset to 0 on the base model for every detail row, whichever
                    // branch ran. The first clone made for a delivery is therefore taken before
                    // this reset, and any later clone after it.
                    model.DEL_CNT_Id = 0;
                }
            }
            else if (orderMode == OCY_OrderCheckType.PriceItem)
            {
                // PriceItem mode works like Shipment mode, testing PIT_Id instead, except that
                // DEL_CNT_Id is left as loaded.
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    var model = tuples[new Tuple<int, int>((int) row["OFF_Id"], (int) row["DEL_Id"])];
                    if (model.PIT_Id.HasValue)
                    {
                        var newModel = model.Clone<OrderCheckSearchResult>();
                        newModel.LoadPriceItemDetails(row);
                        result.Add(newModel);
                    }
                    else
                    {
                        model.LoadPriceItemDetails(row);
                    }
                }
            }

            // The result holds the first-table models in row order, followed by any clones in
            // detail-row order.
            return result;
        }

        /// <summary>
        /// Reads by OCY_Id through k2_orc_settings_get_all, whereas OrderCheckSettings.GetSetting
        /// reads a single OCS_Id through k2_orc_get_settings.
        /// </summary>
        public DataSet GetSettings(int OFF_Id, int OCY_Id)
        {
            return ExecuteDataSet("k2_orc_settings_get_all"
                , "OFF_Id", OFF_Id
                , "OCY_Id", OCY_Id
            );
        }

        public DataSet GetSearches(int OFF_Id, int OCS_Id)
        {
            return ExecuteDataSet("k2_orc_search_get_all"
                , "OFF_Id", OFF_Id
                , "OCS_Id", OCS_Id
            );           
        }

        public DataSet GetFreightBillReports(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_freight_bill_reports"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetPackageLabelReports(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_package_label_reports"
                , "OFF_Id", OFF_Id
            );
        }

        public DataSet GetOrderListReports(int OFF_Id)
        {
            return ExecuteDataSet("k2_orc_get_order_list_reports"
                , "OFF_Id", OFF_Id
            );
        }

        /// <summary>
        /// Check if a freight bill exists
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="DEL_Id"></param>
        /// <param name="FreightBill"></param>
        /// <returns>Contains DEL_Id</returns>
        public DataSet FreightBillExist(int OFF_Id, int DEL_Id, string FreightBill)
        {
            return ExecuteDataSet("k2_orc_freight_bill_exist"
                , "OFF_Id", OFF_Id
                , "DEL_Id", DEL_Id
                , "FreightBill", FreightBill
            );
        }

        /// <summary>
        /// More performant way of freight bill existing. Batch processing.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="FreightBills"></param>
        /// <returns></returns>
        public Dictionary<string, HashSet<string>> FreightBillExists(int OFF_Id, List<string> FreightBills)
        {
            // Sends every freight bill in one call and maps each returned DEL_FreightBill to the
            // set of its DEL_Id values, held as strings.
            var result = new Dictionary<string, HashSet<string>>();
            // An empty list returns an empty dictionary without a database call; a null list
            // throws at Count.
            if (FreightBills.Count == 0)
                return result;

            // The single string column is sent as the String table type. Duplicate entries in
            // FreightBills become separate rows.
            var tt = new DataTable();
            tt.Columns.Add("FreightBill", typeof(string));
            foreach (var v in FreightBills)
            {
                tt.Rows.Add(v);
            }

            var ds = ExecuteDataSet("k2_orc_freight_bill_exists"
                , "OFF_Id", OFF_Id
                , "FreightBills=tabletype:String", tt
            );

            // A freight bill with no matching delivery is absent from the result, not mapped to an
            // empty set.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Both casts throw InvalidCastException if the column holds DBNull, so the
                // procedure must return non-null values in these columns.
                var freightBill = (string) row["DEL_FreightBill"];
                var deliveryId = (int)row["DEL_Id"];

                // Keys use the default ordinal string comparer, so freight bills that differ only
                // in case become separate entries.
                if (!result.ContainsKey(freightBill))
                {
                    result[freightBill] = new HashSet<string>();
                    
                }
                // Example: rows ("FB1", 10), ("FB1", 12) and ("FB1", 10) give "FB1" mapped to
                // {"10", "12"}, since the HashSet drops the repeated id.
                result[freightBill].Add(deliveryId.ToString());
            }

            return result;
        }

        public bool SetShipmentDoNotAutoConsign(int OFF_Id, int SHI_Id)
        {
            return ExecuteNonQuery("k2_orc_set_shipment_do_not_auto_consign"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
            );
        }

    }
}

/*
 * Serves terminal and scanning clients for one office with lookups and writes: master resource
 * types and info, drivers, vehicles, resource search, terminal messages, hubs, printing places,
 * proof-of-delivery and damage catalogues, scan contexts and scan batches. Most methods return the
 * procedure's data set untouched. The writers return a scalar id as an int, or, for print
 * requests, the reloaded model. Optional foreign keys in the scan writers go through
 * NullIfZeroOrEmpty, while lookup filters are sent as given. The class keeps no state between
 * calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Orders;
using Quavozo.K2.Server.Orders;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Terminal
{
    public class Terminal : DatabaseAccess
    {

        public DataSet GetMasterResourceType(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_get_mrt", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        /// <summary>
        /// All three resource ids are sent as given, with none of the NullIfZeroOrEmpty handling
        /// the scan writers use.
        /// </summary>
        public DataSet GetMasterResourceInfoFor(int OFF_Id, int EMP_Id, int VHC_Id, int SCO_Id)
        {
            return ExecuteDataSet("k2_ter_get_master_resource_info", new object[] {
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id,
                "SCO_Id", SCO_Id
            });
        }

        /// <summary>
        /// GetDrivers and GetVehicles take the same SUP_Id and search text and differ only in the
        /// procedure they call.
        /// </summary>
        public DataSet GetDrivers(int OFF_Id, int SUP_Id, string SearchText)
        {
            return ExecuteDataSet("k2_ter_get_drivers", new object[] {
                "OFF_Id", OFF_Id,
                "SUP_Id", SUP_Id,
                "SearchText", SearchText
            });
        }

        public DataSet GetVehicles(int OFF_Id, int SUP_Id, string SearchText)
        {
            return ExecuteDataSet("k2_ter_get_vehicles", new object[] {
                "OFF_Id", OFF_Id,
                "SUP_Id", SUP_Id,
                "SearchText", SearchText
            });
        }

        /// <summary>
        /// Searches by text alone, with no SUP_Id filter, unlike GetDrivers and GetVehicles.
        /// </summary>
        public DataSet ResourceSearch(int OFF_Id, string SearchText)
        {
            return ExecuteDataSet("k2_ter_resource_search", new object[] {
                "OFF_Id", OFF_Id,
                "SearchText", SearchText
            });
        }

        public DataSet GetTerminalMessages(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_message_poll_active", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        public PrintRequest SavePrintRequest(PrintRequest prq)
        {
            // Every field of the request, PRQ_Id included, goes to one save procedure, and the
            // first row of its result is loaded back.
            DataSet ds = ExecuteDataSet("k2_ter_save_print_request", new object[] {
                "OFF_Id", prq.OFF_Id,
                "PRQ_Id", prq.PRQ_Id,
                "PRQ_HUB_Id", prq.PRQ_HUB_Id,
                "PRQ_TPP_Id", prq.PRQ_TPP_Id,
                "PRQ_DEL_Id", prq.PRQ_DEL_Id,
                "PRQ_PAC_Id", prq.PRQ_PAC_Id,
                "PRQ_UFS_Id", prq.PRQ_UFS_Id,
                "PRQ_UPS_Id", prq.PRQ_UPS_Id,
                "PRQ_ALI_Id", prq.PRQ_ALI_Id,
                "PRQ_BatchId", prq.PRQ_BatchId,
                "PRQ_Type", prq.PRQ_Type,
                "PRQ_Created", prq.PRQ_Created,
                "PRQ_Started", prq.PRQ_Started,
                "PRQ_Handled", prq.PRQ_Handled
            });

            // An empty result yields null and leaves prq unchanged. Otherwise prq is overwritten
            // from the first row and the same instance is returned, so the caller's own reference
            // already holds the saved values.
            if (Util.DataSetEmpty(ds)) {
                return null;
            }

            prq.Load(ds.Tables[0].Rows[0]);
            return prq;
        }

        public DataSet GetActiveHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_get_active_hubs", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        public DataSet GetProofOfDeliveryTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_get_proof_of_delivery_types", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        /// <summary>
        /// Requirements are looked up for one DEL_Id, while GetProofOfDeliveryTypes returns the
        /// office-wide list.
        /// </summary>
        public DataSet GetCustomerPODRequirements(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_ter_get_customer_pod_requirements", new object[] {
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id
            });
        }

        public int SaveUnknownScanProofOfDelivery(int OFF_Id, int UPS_Id, int UFS_Id, int UPP_Id_Latest, int POO_Id, int POT_Id, int POT_Id_Sub, DateTime POD_Date, DateTime POD_Time, string POD_Name, string POD_Descr, string POD_Comment, string POD_Signature, decimal POD_Latitude, decimal POD_longitude)
        {
            // The procedure's scalar is returned as the new id through Util.CheckForNullInteger.
            // UPP_Id_Latest is sent under the name UPP_Id, and POD_longitude under POD_Longitude.
            // The signature uses the =Text key suffix. UPS_Id, UFS_Id and POT_Id_Sub go through
            // NullIfZeroOrEmpty, while POO_Id and POT_Id are sent as given. The non-nullable
            // coordinates are wrapped by Util.CheckForNullableDecimal.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_ter_save_unknown_scan_pod", new object[] {
                    "OFF_Id", OFF_Id,
                    "UPS_Id", NullIfZeroOrEmpty(UPS_Id),
                    "UFS_Id", NullIfZeroOrEmpty(UFS_Id),
                    "UPP_Id", UPP_Id_Latest,
                    "POO_Id", POO_Id,
                    "POT_Id", POT_Id,
                    "POT_Id_Sub", NullIfZeroOrEmpty(POT_Id_Sub),
                    "POD_Date", POD_Date,
                    "POD_Time", POD_Time,
                    "POD_Name", POD_Name,
                    "POD_Descr", POD_Descr,
                    "POD_Comment", POD_Comment,
                    "POD_Signature=Text", POD_Signature,
                    "POD_Latitude", Util.CheckForNullableDecimal(POD_Latitude),
                    "POD_Longitude", Util.CheckForNullableDecimal(POD_longitude)
                })
            );
        }

        public DataSet GetPackageScanContext(int OFF_Id, int PSC_Id)
        {
            return ExecuteDataSet("k2_ter_get_package_scan_context", new object[] {
                "OFF_Id", OFF_Id,
                "PSC_Id", PSC_Id
            });
        }

        public DataSet GetFreightBillScanContext(int OFF_Id, int FBS_Id)
        {
            return ExecuteDataSet("k2_ter_get_freightbill_scan_context", new object[] {
                "OFF_Id", OFF_Id,
                "FBS_Id", FBS_Id
            });
        }

        public DataSet GetPackageContext(int OFF_Id, int DEL_Id, int PAC_Id)
        {
            // The trailing comma after PAC_Id is legal and adds no entry.
            return ExecuteDataSet("k2_ter_get_package_context", new object[] {
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "PAC_Id", PAC_Id,
            });
        }

        public int RegisterWrongLocationScan(int OFF_Id, int WLL_DEL_Id, int WLL_PAC_Id, int WLL_HUB_Id, int WLL_OFF_Id_Resource, int WLL_EMP_Id, int WLL_VHC_Id, int WLL_SCO_Id, string WLL_BarCode, bool WLL_FreightBillScan, decimal? Latitude, decimal? Longitude)
        {
            // Every id except OFF_Id goes through NullIfZeroOrEmpty. The coordinates are already
            // nullable and are sent unchanged. The new id comes back through
            // Util.CheckForNullInteger.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_ter_register_wrong_location_scan", new object[] {
                    "OFF_Id", OFF_Id,
                    "WLL_DEL_Id", NullIfZeroOrEmpty(WLL_DEL_Id),
                    "WLL_PAC_Id", NullIfZeroOrEmpty(WLL_PAC_Id),
                    "WLL_HUB_Id", NullIfZeroOrEmpty(WLL_HUB_Id),
                    "WLL_OFF_Id_Resource", NullIfZeroOrEmpty(WLL_OFF_Id_Resource),
                    "WLL_EMP_Id", NullIfZeroOrEmpty(WLL_EMP_Id),
                    "WLL_VHC_Id", NullIfZeroOrEmpty(WLL_VHC_Id),
                    "WLL_SCO_Id", NullIfZeroOrEmpty(WLL_SCO_Id),
                    "WLL_BarCode", WLL_BarCode,
                    "WLL_FreightBillScan", WLL_FreightBillScan,
                    "WLL_Latitude", Latitude,
                    "WLL_Longitude", Longitude
                })
            );
        }

        public DataSet GetDamageTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_get_damage_types", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        public DataSet GetDamageEvents(int OFF_Id)
        {
            // activeOnly is sent as the integer 1 rather than a bool. GetDamageReasons does the
            // same, while the type-event and event-reason lookups send no filter.
            return ExecuteDataSet("k2_dae_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "activeOnly", 1
            });
        }
        public DataSet GetDamageReasons(int OFF_Id)
        {
            return ExecuteDataSet("k2_dar_get_all", new object[] {
                "OFF_Id", OFF_Id,
                "activeOnly", 1
            });
        }
        public DataSet GetDamageTypeEvents(int OFF_Id)
        {
            return ExecuteDataSet("k2_dte_get_all", new object[] {
                "OFF_Id", OFF_Id
            });
        }
        public DataSet GetDamageEventReasons(int OFF_Id)
        {
            return ExecuteDataSet("k2_der_get_all", new object[] {
                "OFF_Id", OFF_Id
            });
        }

        /// <summary>
        /// Unlike GetActiveHubs, this filters by a single HUB_Id as well as the office.
        /// </summary>
        public DataSet GetActiveTerminalPrintingPlaces(int OFF_Id, int HUB_Id)
        {
            return ExecuteDataSet("k2_ter_get_active_terminal_printing_places", new object[] {
                "OFF_Id", OFF_Id,
                "HUB_Id", HUB_Id
            });
        }

        public DataSet GetCurrentScanBatches(int OFF_Id, int USR_Id, int PSY_Id)
        {
            // Batches are filtered by user and PSY_Id as well as office.
            return ExecuteDataSet("k2_ter_get_current_scan_batches", new object[] {
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "PSY_Id", PSY_Id
            });
        }

        public int CreateNewScanBatch(int OFF_Id)
        {
            // The procedure's single scalar is returned as the new batch id through
            // Util.CheckForNullInteger.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_ter_get_new_scan_batch_id", new object[] {
                    "OFF_Id", OFF_Id
                })
            );
        }

        public K2.Model.Order.Delivery GetOrderByPackageScanId(int OFF_Id, int PSC_Id)
        {
            var ds = ExecuteDataSet("k2_ter_get_order_by_package_scan_id", new object[] {
                "OFF_Id", OFF_Id,
                "PSC_Id", PSC_Id
            });
            // OrderDataStructure.LoadDelivery2 turns the data set into a Delivery, so the shape of
            // this result follows that loader.
            return OrderDataStructure.LoadDelivery2(ds);
        }

        public DataSet GetMatchingConsolidationForInscan(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_sw_ter_get_matching_consolidation_for_inscan", new object[] {
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id
            });
        }
    }
}

/*
 * Wraps the stored procedures that create, fill, read, search and activate assignment lists of
 * shipments for an office. Each Create method builds a list from one kind of resource (employee,
 * vehicle, subcontractor, route, hub, trip, scanning batch, or any mix) and returns the
 * procedure's scalar result as an int. CreateAssignmentListShipments adds shipments to a list
 * identified by ALI_Id. GetAssignmentList reads a list back as one tagged DataSet, and
 * LoadAssignmentList turns that into an AssignmentList with its shipments and deliveries.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.K2.Server.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Dispatching.ShipmentLists
{
    public class Access : DatabaseAccess
    {
        /// <summary>
        /// Runs the conflict check for one list and returns the procedure's tables without
        /// interpreting them.
        /// </summary>
        public DataSet CheckForConflicts(int OFF_Id, int ALI_Id)
        {
            return ExecuteDataSet("k2_sw_list_check_for_conflicts",
                "OFF_Id", OFF_Id,
                "ALI_Id", ALI_Id);
        }

        /// <summary>
        /// Returns the bool from ExecuteNonQuery. The active flag is sent unchanged.
        /// </summary>
        public bool SetActive(int OFF_Id, int ALI_Id, bool active)
        {
            return ExecuteNonQuery("k2_sw_list_set_active",
               "OFF_Id", OFF_Id,
               "ALI_Id", ALI_Id,
               "Active", active);
        }

        /// <summary>
        /// Returns null when the procedure yields no data and the parsed list otherwise. groupKey
        /// is passed as is.
        /// </summary>
        public AssignmentList GetAssignmentList(int OFF_Id, int ALI_Id, int REP_Id, string groupKey)
        {
            return LoadAssignmentList(
                ExecuteDataSet("k2_sw_list_get_assignment_list",
                    "OFF_Id", OFF_Id,
                    "ALI_Id", ALI_Id,
                    "REP_Id", REP_Id,
                    "GroupKey", groupKey));
        }

        /// <summary>
        /// Dispatches every row of every table on its Data column, so each table must have that
        /// column or the row indexer throws. An ASSIGNMENTLIST row fills the list itself, and each
        /// ASSIGNMENTLISTSHIPMENT row adds one shipment. Rows with any other tag are skipped here.
        /// Deliveries are then read from the whole DataSet by OrderDataStructure.LoadDeliveries.
        /// </summary>
        private AssignmentList LoadAssignmentList(DataSet ds)
        {
            if (Util.DataSetEmpty(ds))
            {
                return null;
            }
            AssignmentList assignmentList = new AssignmentList();
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string data = (string)dr["Data"];
                    switch (data)
                    {
                        case "ASSIGNMENTLIST":
                            assignmentList.Load(dr);
                            break;
                        case "ASSIGNMENTLISTSHIPMENT":
                            AssignmentListShipment assignmentListShipment = new AssignmentListShipment();
                            assignmentListShipment.Load(dr);
                            assignmentList.Shipments.Add(assignmentListShipment);
                            break;
                    }
                }
            }
            assignmentList.Deliveries = OrderDataStructure.LoadDeliveries(ds);
            return assignmentList;
        }

        /// <summary>
        /// Every resource id goes through NullIfZeroOrEmpty, so a batch list may name any mix of
        /// office, employee, vehicle, subcontractor and hub. The batch id and comment are sent
        /// unchanged, and the scalar result is converted by Util.CheckForNullInteger.
        /// </summary>
        public int CreateScanningBatchAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, int HUB_Id,
            int scanningBatchId, string scanningBatchComment)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_scanningbatch_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "ScanningBatchId", scanningBatchId,
                "ScanningBatchComment", scanningBatchComment));
        }

        /// <summary>
        /// Unlike the batch variant, OFF_Id_Resource and EMP_Id are sent as given, and only the
        /// working session id goes through NullIfZeroOrEmpty. orderDate is passed as the nullable
        /// value it holds.
        /// </summary>
        public int CreateEmployeeAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int WSE_Id, DateTime? orderDate,
            bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub, bool includeShipmentsWithoutWorkingSession)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_employee_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "EMP_Id", EMP_Id,
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                "GroupByHub", groupByHub,
                "IncludeShipmentsWithoutWorkingSession",includeShipmentsWithoutWorkingSession));
        }

        /// <summary>
        /// Uses the same parameters as the employee variant, with VHC_Id in place of EMP_Id.
        /// </summary>
        public int CreateVehicleAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int VHC_Id, int WSE_Id, DateTime? orderDate,
            bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub, bool includeShipmentsWithoutWorkingSession)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_vehicle_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "VHC_Id", VHC_Id,
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                 "GroupByHub", groupByHub,
                "IncludeShipmentsWithoutWorkingSession", includeShipmentsWithoutWorkingSession));
        }

        /// <summary>
        /// The subcontractor, route, hub and trip lists take no working session id and no
        /// IncludeShipmentsWithoutWorkingSession flag. Their resource id is sent unchanged.
        /// </summary>
        public int CreateSubcontractorAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int SCO_Id, DateTime? orderDate,
            bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_subcontractor_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "SCO_Id", SCO_Id,
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                "GroupByHub", groupByHub));
        }

        /// <summary>
        /// Uses the same parameters as the subcontractor variant, keyed by ROU_Id.
        /// </summary>
        public int CreateRouteAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int ROU_Id, DateTime? orderDate,
            bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_route_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "ROU_Id", ROU_Id,
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                "GroupByHub", groupByHub));
        }

        /// <summary>
        /// Takes no OFF_Id_Resource; the hub id alone selects the resource.
        /// </summary>
        public int CreateHubAssignmentList(int OFF_Id, int USR_Id, int HUB_Id, DateTime? orderDate,
           bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_hub_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "HUB_Id", HUB_Id,
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                "GroupByHub", groupByHub));
        }

        /// <summary>
        /// Like the hub variant, takes no OFF_Id_Resource and keys the list by TRI_Id alone.
        /// </summary>
        public int CreateTripAssignmentList(int OFF_Id, int USR_Id, int TRI_Id, DateTime? orderDate,
           bool pickup, bool lineHaul, bool delivery, bool pointToPoint, bool groupByHub)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_trip_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "TRI_Id", TRI_Id,
                "OrderDate", orderDate,
                "Pickup", pickup,
                "Delivery", delivery,
                "LineHaul", lineHaul,
                "PointToPoint", pointToPoint,
                "GroupByHub", groupByHub));
        }

        /// <summary>
        /// Reads shipments for any combination of resources. Each optional resource id goes through
        /// NullIfZeroOrEmpty, while OFF_Id_Resource and the working-session flag are sent
        /// unchanged.
        /// </summary>
        public DataSet GetAssignmentListShipments(int OFF_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, 
            int SCO_Id, int ROU_Id, int TRI_Id, int HUB_Id, bool includeShipmentsWithoutWorkingSession)
        {
            return ExecuteDataSet("k2_sw_list_get_common_assignment_list_shipment",
                "OFF_Id", OFF_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "TRI_Id", NullIfZeroOrEmpty(TRI_Id),
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "IncludeShipmentsWithoutWorkingSession",includeShipmentsWithoutWorkingSession);
        }

        /// <summary>
        /// General form of the Create methods. Every optional resource id and the scanning batch id
        /// go through NullIfZeroOrEmpty. It carries no pickup, line-haul, delivery or
        /// point-to-point flags.
        /// </summary>
        public int CreateAssignmentList(int OFF_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id,
            int SCO_Id, int ROU_Id, int TRI_Id, int HUB_Id, DateTime? orderDate, bool groupByHub, int ScanningBatchId, string ScanningBatchComment)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_sw_list_create_assignment_list",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "TRI_Id", NullIfZeroOrEmpty(TRI_Id),
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "OrderDate", orderDate,
                "GroupByHub", groupByHub,
                "ScanningBatchId", NullIfZeroOrEmpty(ScanningBatchId),
                "ScanningBatchComment", ScanningBatchComment));
        }

        /// <summary>
        /// Builds the table argument in memory with one row per entry, holding that entry's own
        /// OFF_Id and Id, so shipments from other offices keep their office. The columns are added
        /// as OFF_Id, then the id, to line up with the OfficeIdAndId table type named in the
        /// parameter spec. An empty list sends an empty table.
        /// </summary>
        public bool CreateAssignmentListShipments(int OFF_Id, int ALI_Id, List<OfficeIdAndId> shis)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("OFF_Id", typeof(int));
            dt.Columns.Add("XXX_Id", typeof(int));
            foreach (OfficeIdAndId shi in shis)
            {
                dt.Rows.Add(shi.OFF_Id, shi.Id);
            }

            return ExecuteNonQuery("k2_sw_list_add_assignment_list_shipments",
                "OFF_Id", OFF_Id,
                "ALI_Id", ALI_Id,
                "OfficeIdAndIds=tabletype:OfficeIdAndId", dt);
        }

        /// <summary>
        /// DEL_Id and SHI_Id are sent as given, without NullIfZeroOrEmpty, so a 0 reaches the
        /// procedure as 0.
        /// </summary>
        public DataSet Search(int OFF_Id, int DEL_Id, int SHI_Id, DateTime dateFrom, DateTime dateTo, bool includeUnfiled, bool includeFiled, bool showInactive)
        {
            return ExecuteDataSet("k2_sw_list_search",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "SHI_Id", SHI_Id,
                "DateFrom", dateFrom,
                "DateTo", dateTo,
                "IncludeUnfiled", includeUnfiled,
                "IncludeFiled", includeFiled,
                "ShowInactive", showInactive);
        }
    }
}

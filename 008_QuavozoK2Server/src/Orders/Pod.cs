using Quavozo.K2.Model.Orders;
using System;
using System.Data;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Data access for proof-of-delivery records. Every query here is limited to one office through
    /// OFF_Id.
    /// </summary>
    public class Pod : DatabaseAccess
    {
        /// <summary>
        /// Get all employees responsible for PODs (Proof of delivery).
        ///
        /// </summary>
        public DataSet GetEmployees(int OFF_Id)
        {
            // The parameter array holds name/value pairs in turn. Each name must match a parameter
            // of the stored procedure.
            return ExecuteDataSet("k2_pod_get_employees", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get all vehicles responsible for the delivery of PODs.
        ///
        /// </summary>
        public DataSet GetVehicles(int OFF_Id)
        {
            return ExecuteDataSet("k2_pod_get_vehicles", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get all subcontractors responsible for PODs (Proof of delivery).
        ///
        /// </summary>
        public DataSet GetSubcontractors(int OFF_Id)
        {
            return ExecuteDataSet("k2_pod_get_subcontractors", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get all suppliers responsible for the delivery of PODs.
        ///
        /// </summary>
        public DataSet GetSuppliers(int OFF_Id)
        {
            return ExecuteDataSet("k2_pod_get_suppliers", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get the settings for the POD manager.
        ///
        /// </summary>
        public DataSet GetSettings(int OFF_Id)
        {
            // This procedure's prefix is "pos", not "pod". The name must stay exactly as it is in
            // the database.
            return ExecuteDataSet("k2_pos_settings_get_all", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Get all (missing) PODs by the specified search parameters. The search mode is passed in upper case.
        ///
        /// </summary>
        public DataSet GetAll(int OFF_Id, Quavozo.K2.Model.Orders.Pod.SearchMode Mode, int EMP_Id, int VHC_Id, int SCO_Id, int SUP_Id, string SearchString,
                              DateTime DateFrom, DateTime DateTo, int TimeLeft, string ShipmentIds)
        {
            // Mode is sent as the enum member's name in upper case. Renaming an enum member
            // therefore changes the string the procedure receives.
            return ExecuteDataSet("k2_pod_get_all", new object[]
            {
                "OFF_Id", OFF_Id,
                "Mode", Mode.ToString().ToUpper(),
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id,
                "SCO_Id", SCO_Id,
                "SUP_Id", SUP_Id,
                "SearchString", SearchString,
                "DateFrom", DateFrom,
                "DateTo", DateTo,
                "TimeLeft", TimeLeft,
                "ShipmentIds", ShipmentIds
            });
        }
    }
}

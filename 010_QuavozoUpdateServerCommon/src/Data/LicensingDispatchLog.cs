/*
 * Maps one database row of a dispatch log to a serializable record, with the same status reduction
 * as DispatchSnapshotShipment plus a log time and an order-changed flag.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class LicensingDispatchLog
    {
        /// <summary>
        /// Same numbers as DispatchSnapshotShipment.Status; StatusType stores them as int.
        /// </summary>
        public enum Status { None = 0, Assignment = 1, Pickup = 2, Delivery = 3 }

        public string OfficeGuid { get; set; }
        public int DeliveryId { get; set; }
        public int ShipmentId { get; set; }
        public bool DispatchOrder { get; set; }
        public bool AffectsVehicleLoad { get; set; }
        public int StatusType { get; set; }
        public int StatusOrder { get; set; }
        public DateTime LogTime { get; set; }
        public int VehicleId { get; set; }
        public int EmployeeId { get; set; }
        public int SubcontractorId { get; set; }

        public LicensingDispatchLog() { }

        public LicensingDispatchLog(DataRow dr)
        {
            OfficeGuid = dr["OFF_Guid"].ToString();
            DeliveryId = (int)dr["DLO_DEL_Id"];
            ShipmentId = (int)dr["DLO_SHI_Id"];
            // DispatchOrder is read from DLO_OrderChanged by a direct cast, which throws on
            // DBNull, unlike AffectsVehicleLoad below.
            DispatchOrder = (bool)dr["DLO_OrderChanged"];
            AffectsVehicleLoad = Util.CheckForNullBool(dr["DSI_AffectsVehicleLoad"]);

            // First set flag wins: Assignment 1, then Pickup 2, then Delivery 3, else 0; a row
            // with DSI_Assignment and DSI_Pickup both set yields 1.
            if (Util.CheckForNullBool(dr["DSI_Assignment"]))
                StatusType = (int)Status.Assignment;
            else if (Util.CheckForNullBool(dr["DSI_Pickup"]))
                StatusType = (int)Status.Pickup;
            else if (Util.CheckForNullBool(dr["DSI_Delivery"]))
                StatusType = (int)Status.Delivery;
            else
                StatusType = (int)Status.None;

            StatusOrder = (int)dr["STS_Order"];
            LogTime = (DateTime)dr["DLO_LogTime"];
            VehicleId = Util.CheckForNullInteger(dr["DLO_VHC_Id"]);
            EmployeeId = Util.CheckForNullInteger(dr["DLO_EMP_Id"]);
            SubcontractorId = Util.CheckForNullInteger(dr["DLO_SCO_Id"]);
        }
    }
}

/*
 * Maps one database row to a shipment entry of a dispatch snapshot, reducing three status flag
 * columns to one status number.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class DispatchSnapshotShipment
    {
        public enum Status { None = 0, Assignment = 1, Pickup = 2, Delivery = 3 }

        public string OfficeGuid { get; set; }
        public int ShipmentId { get; set; }
        public bool AffectsVehicleLoad { get; set; }
        /// <summary>
        /// Holds a Status value as a plain int, 0 to 3.
        /// </summary>
        public int StatusType { get; set; }
        public int StatusOrder { get; set; }
        public int VehicleId { get; set; }
        public int EmployeeId { get; set; }
        public int SubcontractorId { get; set; }

        public DispatchSnapshotShipment() { }

        public DispatchSnapshotShipment(DataRow dr) 
        {
            OfficeGuid = dr["OFF_Guid"].ToString();
            ShipmentId = (int)dr["SHI_Id"];
            AffectsVehicleLoad = Util.CheckForNullBool(dr["DSI_AffectsVehicleLoad"]);
            
            // Flags are checked in the order Assignment, Pickup, Delivery and the first set one
            // wins; for example a row with both DSI_Pickup and DSI_Delivery set gets 2, and a row
            // with none set gets 0.
            if( Util.CheckForNullBool(dr["DSI_Assignment"]) )
                StatusType = (int)Status.Assignment;
            else if( Util.CheckForNullBool(dr["DSI_Pickup"]) )
                StatusType = (int)Status.Pickup;
            else if( Util.CheckForNullBool(dr["DSI_Delivery"]) )
                StatusType = (int)Status.Delivery;
            else
                StatusType = (int)Status.None;

            // A direct cast, so a DBNull STS_Order throws InvalidCastException.
            StatusOrder = (int)dr["STS_Order"];
            VehicleId = Util.CheckForNullInteger(dr["SHI_VHC_Id"]);
            EmployeeId = Util.CheckForNullInteger(dr["SHI_EMP_Id"]);
            SubcontractorId = Util.CheckForNullInteger(dr["SHI_SCO_Id"]);
        }
    }
}

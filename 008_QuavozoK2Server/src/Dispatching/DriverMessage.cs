/*
 * Forwards driver-message and shipment-revocation requests from the server to stored procedures.
 * Each method that calls the database sends the office id and its other integers as named
 * parameters through the inherited ExecuteDataSet. The resulting DataSet goes back to the caller
 * without being read or checked here, so any result shape or status code is interpreted by the
 * caller.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class DriverMessage : DatabaseAccess
    {
        public DataSet Update(int OFF_Id, int DME_Id, int DME_DMS_Id, int USR_Id)
        {
            // Sends the message id, the new DME_DMS_Id value and the acting user id together in
            // one call.
            return ExecuteDataSet("k2_sw_dme_update_status",
                "OFF_Id", OFF_Id,
                "DME_Id", DME_Id,
                "DME_DMS_Id", DME_DMS_Id,
                "USR_Id", USR_Id
                );
        }

        public DataSet GetDriverMessages(int OFF_Id, int DME_Status)
        {
            return ExecuteDataSet("k2_dme_get_driver_messages",
                "OFF_Id", OFF_Id,
                "DME_Status", DME_Status
                );
        }
        public bool DeleteDriverMessage(int OFF_Id, int DME_Id)
        {
            return true;
        }
        /// <summary>
        /// Works on a whole delivery by DEL_Id, while the two RevokeShipment overloads below each
        /// take a single SHI_Id.
        /// </summary>
        public DataSet RevokeDeliveryShipments(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_sw_dme_revoke_delivery_shipments",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id
                );
        }
        public DataSet RevokeShipment(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_dme_revoke_shipment",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id
                );
        }
        /// <summary>
        /// This overload calls a different procedure than the two-argument one and also sends a
        /// resource office id, employee id and vehicle id, so the overload a caller picks decides
        /// which procedure runs.
        /// </summary>
        public DataSet RevokeShipment(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id)
        {
            return ExecuteDataSet("k2_sw_dme_revoke_shipment_with_resource",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", OFF_Id_Resource,
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id
                );
        }
    }
}

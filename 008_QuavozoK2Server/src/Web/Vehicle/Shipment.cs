/*
 * Runs shipment calls scoped to a vehicle (VHC_Id) within an OFF_Id. They cover a summary and a
 * shipment list for a date range, single and current shipments, and ownership checks for
 * deliveries and shipments. Each method is one stateless command call, and the checks turn a
 * scalar result into a bool.
 */
using System;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Vehicle
{
	public class Shipment : DatabaseAccess
	{
        public DataSet GetVehicleSummary(int OFF_Id, int VHC_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetv_shi_get_vehicle_summary"
                , "OFF_Id", OFF_Id
                , "VHC_Id", VHC_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// Same parameters as GetVehicleSummary; only the command differs.
        /// </summary>
        public DataSet GetVehicleShipments(int OFF_Id, int VHC_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetv_shi_get_vehicle_shipments"
                , "OFF_Id", OFF_Id
                , "VHC_Id", VHC_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// VHC_OFF_Id is passed separately from OFF_Id, and the two are not required to be equal
        /// here.
        /// </summary>
        public DataSet GetSingle(int OFF_Id, int SHI_Id, int VHC_OFF_Id, int VHC_Id, bool includeAll)
        {
            return ExecuteDataSet("k2_inetv_shi_get_single"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                , "VHC_OFF_Id", VHC_OFF_Id
                , "VHC_Id", VHC_Id
                , "IncludeAll", includeAll
                );
        }

        public DataSet GetCurrent(int OFF_Id, int VHC_Id, int IOS_Id, STY_ShipmentType STY_Id, bool includeAll)
        {
            // OFF_Id zero returns null without running the command, so callers must handle null as
            // well as an empty DataSet; STY_Id is sent as its integer value through
            // NullIfZeroOrEmpty.
            if (OFF_Id == 0) return null;
            return ExecuteDataSet("k2_inetv_shi_get_current"
                , "OFF_Id", OFF_Id
                , "VHC_Id", VHC_Id
                , "IOS_Id", IOS_Id
                , "STY_Id", NullIfZeroOrEmpty((int)STY_Id)
                , "IncludeAll", includeAll
                );
        }

        public bool CheckOwnershipDelivery(int OFF_Id, int VHC_Id, int DEL_Id)
        {
            // True only when the scalar result is greater than zero, and the shipment check below
            // follows the same rule.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetv_shi_check_ownership_delivery"
                , "OFF_Id", OFF_Id
                , "VHC_Id", VHC_Id
                , "DEL_Id", DEL_Id
                )) > 0;
        }

        public bool CheckOwnershipShipment(int OFF_Id, int VHC_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetv_shi_check_ownership_shipment"
                , "OFF_Id", OFF_Id
                , "VHC_Id", VHC_Id
                , "SHI_Id", SHI_Id
                )) > 0;
        }
        
    }
}

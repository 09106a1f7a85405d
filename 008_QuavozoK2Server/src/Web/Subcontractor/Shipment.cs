/*
 * Runs shipment queries scoped to a subcontractor (SCO_Id) within an OFF_Id. They cover a single
 * shipment, a summary and a list for a date range, current shipments, and two ownership checks for
 * a delivery or a shipment. Each method is a single stateless command call, and the ownership
 * checks turn a scalar result into a bool.
 */
using System;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Subcontractor
{
    public class Shipment : DatabaseAccess
    {
        /// <summary>
        /// OFF_Id_Resource is a separate parameter from OFF_Id, and IncludeAll is passed through
        /// unchanged.
        /// </summary>
        public DataSet GetSingle(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int SCO_Id, bool includeAll)
        {
            return ExecuteDataSet("k2_inets_shi_get_single"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                , "OFF_Id_Resource", OFF_Id_Resource
                , "SCO_Id", SCO_Id
                , "IncludeAll", includeAll
                );
        }
        public DataSet GetSummary(int OFF_Id, int SCO_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inets_shi_get_summary"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// Same parameters as GetSummary; only the command differs.
        /// </summary>
        public DataSet GetShipments(int OFF_Id, int SCO_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inets_shi_get_shipments"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        public DataSet GetCurrent(int OFF_Id, int SCO_Id, int IOS_Id, STY_ShipmentType STY_Id, bool includeAll)
        {
            // OFF_Id zero returns null without running the command, so callers must handle null as
            // well as an empty DataSet; STY_Id is sent as its integer value through
            // NullIfZeroOrEmpty.
            if (OFF_Id == 0) return null;
            return ExecuteDataSet("k2_inets_shi_get_current"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "IOS_Id", IOS_Id
                , "STY_Id", NullIfZeroOrEmpty((int)STY_Id)
                , "IncludeAll", includeAll
                );
        }

        public bool CheckOwnershipDelivery(int OFF_Id, int SCO_Id, int DEL_Id)
        {
            // Ownership holds only when the scalar result is greater than zero; a zero or negative
            // result gives false, and the shipment check below follows the same rule.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inets_shi_check_ownership_delivery"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "DEL_Id", DEL_Id
                )) > 0;
        }

        public bool CheckOwnershipShipment(int OFF_Id, int SCO_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_inets_shi_check_ownership_shipment"
                , "OFF_Id", OFF_Id
                , "SCO_Id", SCO_Id
                , "SHI_Id", SHI_Id
                )) > 0;
        }
        
    }
}

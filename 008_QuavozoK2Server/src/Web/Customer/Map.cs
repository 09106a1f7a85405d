/*
 * Supplies vehicle, delivery and live position data for customer maps. Each method first rejects
 * an unset office id, then hands its arguments to one stored procedure as alternating name and
 * value pairs and returns the DataSet it produces.
 */
using Quavozo.K2.Server.Orders;
using System;
using System.Data;
using System.Windows.Forms;


namespace Quavozo.K2.Server.Web.Customer
{
    public class Map : DatabaseAccess
    {

        public DataSet GetVehicleAndDeliveryInfoForCustomer(int OFF_Id, int CUS_Id, int? DEL_Id)
        {
            // An OFF_Id of 0 returns null without touching the database, so callers must handle a
            // null DataSet here and in both methods below.
            if (OFF_Id == default(int)) return null;

            return ExecuteDataSet(
                $"k2_inetc_map_del_get_current",
                new object[]{
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "DEL_Id", DEL_Id,
                });



        }


        /// <summary>
        /// Calls a different procedure from the method above and adds vehicle, employee, starting
        /// id, position time and history-mode filters; a null int? or DateTime? is boxed into the
        /// array as a null reference.
        /// </summary>
        public DataSet GetVehicleAndDeliveryInfoForCustomerNew(int OFF_Id, int CUS_Id, int? DEL_Id, int VHC_Id, int EMP_Id, int? Id_From, DateTime? PositionSince, bool UsePositionHistory)
        {

            if (OFF_Id == default(int)) return null;

            return ExecuteDataSet(
                $"k2_inet_map_del_get_current",
                new object[]{
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "DEL_Id", DEL_Id,
                    "VHC_Id", VHC_Id,
                    "EMP_Id", EMP_Id,
                    "Id_From", Id_From,
                    "PositionSince", PositionSince,
                    "UsePositionHistory", UsePositionHistory
                });



        }
        /// <summary>
        /// The From_Id argument is sent under the name Id_From and PostionSince under
        /// PositionSince, the same names the method above uses.
        /// </summary>
        public DataSet GetLivePositions(int OFF_Id, int VHC_Id, int EMP_Id, int? From_Id, DateTime? PostionSince)
        {

            if (OFF_Id == default(int)) return null;

            return ExecuteDataSet(
                $"k2_inet_map_get_live_positions",
                new object[]{
                    "OFF_Id", OFF_Id,
                    "VHC_Id", VHC_Id,
                    "EMP_Id", EMP_Id,
                    "Id_From", From_Id,
                    "PositionSince", PostionSince
                });
        }

    }
}

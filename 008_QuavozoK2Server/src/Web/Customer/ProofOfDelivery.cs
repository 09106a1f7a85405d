/*
 * Reads proof-of-delivery records for one customer of an office, either by date range, by single
 * id, or through a search that also filters on project number and freight bill. Each method runs
 * one stored procedure with alternating name and value parameters and returns its DataSet
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms; 

namespace Quavozo.K2.Server.Web.Customer
{
    public class ProofOfDelivery : DatabaseAccess
    {
        /// <summary>
        /// FromDate and ToDate are sent as given; how their range bounds are treated is up to the
        /// procedure.
        /// </summary>
        public DataSet GetByInterval(int OFF_Id, int CUS_Id, DateTime FromDate, DateTime ToDate)
        {
            DataSet ds;
            ds = ExecuteDataSet(
                $"k2_inetc_pod_get_by_interval",
                new object[] {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "FromDate", FromDate,
                    "ToDate", ToDate });
            return ds;

        }

        public DataSet GetSingle(int OFF_Id, int CUS_Id, int POD_Id)
        {
            DataSet ds;
            ds = ExecuteDataSet(
                $"k2_inetc_pod_get_single",
                new object[] {
                    "OFF_Id", OFF_Id,
                    "CUS_Id", CUS_Id,
                    "POD_Id", POD_Id
                });
            return ds;

        }


        /// <summary>
        /// Unlike the two methods above this uses a k2_inet_ procedure; a null projectNumber or
        /// freightBill goes into the parameter array as a null reference.
        /// </summary>
        public DataSet SearchForPod(int OFF_Id, int CUS_Id, DateTime FromDate, DateTime ToDate, string projectNumber,
            string freightBill)
        {
            return ExecuteDataSet(
                $"k2_inet_pod_search",
                new object[] {
                    "OFF_Id", OFF_Id, "CUS_Id", CUS_Id, "FromDate", FromDate, "ToDate", ToDate, "ProjectNumber",
                    projectNumber, "FreightBill", freightBill
                });
        }
    }

}

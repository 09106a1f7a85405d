/*
 * Returns raw DataSets from the k2_ups procedures: one record by UPS_Id, a list filtered by hub,
 * package id text and a date range, and the hubs for an office. Nothing is parsed or written here.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using System.Data.SqlClient;
using System.Windows.Forms;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
    public class UnknownPackages : DatabaseAccess
    {
        public DataSet GetSingle(int OFF_Id, int UPS_Id)
        {
            return ExecuteDataSet("k2_ups_get_single", "OFF_Id", OFF_Id, "UPS_Id", UPS_Id);
        }

        public DataSet GetAll(int OFF_Id, int HUB_Id, string UPS_PackageId, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_ups_get_all", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id, "UPS_PackageId", UPS_PackageId, "DateFrom", DateFrom, "DateTo", DateTo);
        }

        public DataSet GetHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_ups_get_hubs", "OFF_Id", OFF_Id);
        }
    }
}

/*
 * Returns raw DataSets for an office: the rows of k2_pac_get_partially_delivered, filtered by hub,
 * a DEL_Id passed as text and a date range, plus hub and default delivery value lookups. Nothing
 * is written here.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
    public class TransferPackages : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id, int HUB_Id, string DEL_Id, DateTime DateFrom, DateTime DateTo)
        {
            return ExecuteDataSet("k2_pac_get_partially_delivered", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id, "DEL_Id", DEL_Id, "DateFrom", DateFrom, "DateTo", DateTo);
        }

        public DataSet GetHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_trp_get_hubs", "OFF_Id", OFF_Id);
        }

        public DataSet GetDefaultDeliveryValues(int OFF_Id)
        {
            return ExecuteDataSet("k2_trp_get_default_delivery_values", "OFF_Id", OFF_Id);
        }
    }
}

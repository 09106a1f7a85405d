/*
 * Runs two terminal statistics queries for a hub: handled weight for a date range and REG_Id, and
 * packages never scanned in a given direction. Both return the command's DataSet unchanged.
 */
using System;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Terminal
{
    public class Statistics : DatabaseAccess
    {
        public DataSet GetHandledWeight(int OFF_Id, int HUB_Id, DateTime dateFrom, DateTime dateTo, int REG_Id)
        {
            return ExecuteDataSet("k2_ineth_stat_get_handled_weight"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                , "DateFrom", dateFrom
                , "DateTo", dateTo
                , "REG_Id", REG_Id
                );
        }
        public DataSet GetPackagesNeverScanned(int OFF_Id, int HUB_Id, Quavozo.K2.Model.Web.Terminal.Statistics.ScanningDirection direction)
        {
            // The direction enum is sent as its integer value.
            return ExecuteDataSet("k2_ineth_stat_get_packages_never_scanned"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id
                ,"direction",(int)direction
                );
        }
    }
}

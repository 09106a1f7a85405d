/*
 * Reads and updates wrong-location log entries for an office through stored procedures: a filtered
 * search, a per-entry active flag, and employee and hub lookups returned as raw DataSets.
 */
using Quavozo.K2.Model;
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    public class WrongLocationLog : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id, Model.Orders.WrongLocationLog.MainSearchMode MainMode, Model.Orders.WrongLocationLog.SubSearchMode SubMode,
          int EMP_Id, int HUB_Id, string SearchString, DateTime DateFrom, DateTime DateTo, Boolean Showinactive)
        {
            // Both search modes are sent as their enum member names in upper case, so renaming an
            // enum member changes the text the procedure receives. ShowInactive is passed as
            // given, and the employee and hub ids are sent unchanged.
            return ExecuteDataSet("k2_wll_get_all", "OFF_Id", OFF_Id,
                                                 "MainMode", MainMode.ToString().ToUpper(),
                                                 "SubMode", SubMode.ToString().ToUpper(),
                                                 "EMP_Id", EMP_Id,
                                                 "HUB_Id", HUB_Id,
                                                 "SearchString", SearchString,
                                                 "DateFrom", DateFrom,
                                                 "DateTo", DateTo,
                                                 "ShowInactive", Showinactive);
        }

        public Boolean SetStatus(int OFF_Id, int WLL_Id, Boolean WLL_Active)
        {
            return ExecuteNonQuery("k2_wll_set_status", "OFF_Id", OFF_Id, "WLL_Id", WLL_Id, "WLL_Active", WLL_Active);
        }

        public DataSet GetEmployees(int OFF_Id)
        {
            return ExecuteDataSet("k2_wll_get_employees", "OFF_Id", OFF_Id);
        }

        public DataSet GetHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_wll_get_hubs", "OFF_Id", OFF_Id);
        }
    }
}

/*
 * Reads and writes per-user settings keyed by OFF_Id and USR_Id, using k2_uos_* stored procedures.
 * Each Save method sends one setting group to its own procedure and returns the bool from
 * ExecuteNonQuery, so the groups are saved independently and in no required order. Freight bill
 * printers are stored as separate rows. AddUserFreightBillPrinter and DeleteUserFreightBillPrinter
 * change those rows, and GetUserFreightBillPrinters reads them back from the second table of the
 * combined settings query.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    public class UserOfficeSetting : DatabaseAccess
    {

        /// <summary>
        /// Keys the result by UFP_Id, which is the id DeleteUserFreightBillPrinter expects. Each
        /// row in Tables[1] needs a non-null int UFP_Id. A repeated UFP_Id makes Dictionary.Add
        /// throw ArgumentException. A DBNull printer value becomes an empty string through
        /// ToString.
        /// </summary>
        public Dictionary<int, string> GetUserFreightBillPrinters(int OFF_Id, int USR_Id)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            DataSet ds = GetUserOfficeSetting(OFF_Id, USR_Id);
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                dic.Add((int) row["UFP_Id"], (row["UFP_Printer"]).ToString());
            }
            return dic;
        }

        /// <summary>
        /// This helper has no access modifier, so it is private. GetUserFreightBillPrinters indexes
        /// Tables[1], so the procedure has to return at least two result tables.
        /// </summary>
        DataSet GetUserOfficeSetting(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_uos_get_user_office_setting",
           "OFF_Id", OFF_Id,
           "USR_Id", USR_Id);
        }

        public bool SaveOrderSetting(int OFF_Id, int USR_Id, int OSE_Id)
        {


            return ExecuteNonQuery("k2_uos_save_order_setting",

     "OFF_Id", OFF_Id,
     "USR_Id", USR_Id,
     "OSE_Id", OSE_Id
     );
        }

        public bool SaveRegionSetting(int OFF_Id, int USR_Id, int REG_Id)
        {
            return ExecuteNonQuery("k2_uos_save_region_setting",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"REG_Id", REG_Id
);
        }
        /// <summary>
        /// Latitude, longitude, zoom level and the center flag are sent to the procedure as they
        /// are, with no range checks in this method.
        /// </summary>
        public bool SaveMapSetting(int OFF_Id, int USR_Id, decimal UOS_Latitude, decimal UOS_Longitude, decimal UOS_ZoomLevel, bool UOS_CenterResource)
        {
            return ExecuteNonQuery("k2_uos_save_map_setting",

         "OFF_Id", OFF_Id,
         "USR_Id", USR_Id,
         "UOS_Latitude", UOS_Latitude,
         "UOS_Longitude", UOS_Longitude,
         "UOS_ZoomLevel", UOS_ZoomLevel,
         "UOS_CenterResource", UOS_CenterResource
         );
        }

        public bool SavePrinterSetting(int OFF_Id, int USR_Id, string UOS_FreightBillPrinter, string UOS_PackageLabelPrinter, string UOS_AssignmentListPrinter)
        {
            return ExecuteNonQuery("k2_uos_save_printer_setting",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"UOS_FreightBillPrinter", UOS_FreightBillPrinter,
"UOS_PackageLabelPrinter", UOS_PackageLabelPrinter,
"UOS_AssignmentListPrinter", UOS_AssignmentListPrinter
);
        }

        public bool SaveDispatchSetting(int OFF_Id, int USR_Id, int SWG_Id)
        {
            return ExecuteNonQuery("k2_uos_save_dispatch_setting",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"SWG_Id", SWG_Id
);
        }

        public bool SaveOrderCheckSettingsOrder(int OFF_Id, int USR_Id, int OCS_Id_Order)
        {
            return ExecuteNonQuery("k2_uos_save_order_check_setting_order",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"OCS_Id_Order", OCS_Id_Order
);
        }

        public bool SaveOrderCheckSettingsConsolidation(int OFF_Id, int USR_Id, int OCS_Id_Consolidation)
        {
            return ExecuteNonQuery("k2_uos_save_order_check_setting_consolidation",

    "OFF_Id", OFF_Id,
    "USR_Id", USR_Id,
    "OCS_Id_Consolidation", OCS_Id_Consolidation
    );
        }

        public bool SaveOrderCheckSettingsPriceItemCost(int OFF_Id, int USR_Id, int OCS_Id_PriceItemCost)
        {
            return ExecuteNonQuery("k2_uos_save_order_check_setting_price_item_cost",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"OCS_Id_PriceItemCost", OCS_Id_PriceItemCost
);
        }

        public bool SaveOrderCheckSettingsConsignment(int OFF_Id, int USR_Id, int OCS_Id_Consignment)
        {
            return ExecuteNonQuery("k2_uos_save_order_check_setting_consignment",

"OFF_Id", OFF_Id,
"USR_Id", USR_Id,
"OCS_Id_Consignment", OCS_Id_Consignment
);
        }

        /// <summary>
        /// Unlike the other Save methods, this id is nullable and passes through NullIfZeroOrEmpty
        /// before it reaches k2_uos_save_dispatch_filter.
        /// </summary>
        public bool SaveDispatchFilter(int OFF_Id, int USR_Id, int? SFI_Id)
        {
            return ExecuteNonQuery("k2_uos_save_dispatch_filter",
                    "OFF_Id", OFF_Id,
                    "USR_Id", USR_Id,
                    "SFI_Id", NullIfZeroOrEmpty(SFI_Id));
        }

        public bool AddUserFreightBillPrinter(int OFF_Id, int USR_Id, string printer)
        {
            return ExecuteNonQuery("k2_uos_add_user_freight_bill_printer",
        "OFF_Id", OFF_Id,
        "USR_Id", USR_Id,
        "Printer", printer
        );
        }

        /// <summary>
        /// USR_Id is not passed here, so the row is chosen by OFF_Id and UFP_Id alone, using the
        /// key that GetUserFreightBillPrinters returns.
        /// </summary>
        public bool DeleteUserFreightBillPrinter(int OFF_Id, int UFP_Id)
        {
            return ExecuteNonQuery("k2_uos_delete_user_freight_bill_printer",
                    "OFF_Id", OFF_Id,
                    "UFP_Id", UFP_Id);
        }
    }
}

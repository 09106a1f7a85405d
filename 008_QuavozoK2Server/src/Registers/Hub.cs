/*
 * Loads and saves hub records, with their opening hours, for one office through the inherited
 * DatabaseAccess helpers. GetSingle reads the hub from the first table of its result and the
 * opening hours from the second. GetNew builds on GetSingle with id 0, then presets the country
 * from a separate default query. Save writes the hub first and stores the returned id in HUB_Id,
 * then writes each opening hour under that id. The remaining methods pass ids and flags straight
 * to their commands, and the export returns the raw DataSet.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class Hub : DatabaseAccess, IEditorDataAccess
    {
        public Model.Hub GetNew(int OFF_Id)
        {
            // Id 0 gives a hub with OFF_Id set and the opening-hour rows from the query's second
            // table, so a new hub starts with those rows already present.
            Model.Hub mod = GetSingle(OFF_Id, 0);
            DataSet ds = ExecuteDataSet("k2_hub_get_default"
                , "OFF_Id", OFF_Id);
            // When the default query returns rows, the first row's COU_Id becomes the hub's
            // country, and the cast requires that column to hold a non-null int. With no rows,
            // HUB_COU_Id keeps the model's initial value.
            if (!Util.DataSetEmpty(ds))
            {
                mod.HUB_COU_Id = (int)ds.Tables[0].Rows[0]["COU_Id"];
            }
            return mod;
        }

        /// <summary>
        /// Runs the set-default command for one hub; the returned list is always new and empty.
        /// </summary>
        public List<Model.Hub> SetDefault(int OFF_Id, int HUB_Id)
        {
            DataSet ds = ExecuteDataSet("k2_hub_set_default"
                , "OFF_Id", OFF_Id
                , "HUB_Id", HUB_Id);
            return new List<Model.Hub>();
        }

        public bool SetActive(int OFF_Id, int HUB_Id, bool HUB_Active)
        {
            return ExecuteNonQuery("k2_hub_set_active", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id, "HUB_Active", HUB_Active);
        }

        public bool CheckDelete(int OFF_Id, int HUB_Id)
        {
            // True only when the check command's scalar, after Util.CheckForNullInteger, is 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_hub_check_delete", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int HUB_Id)
        {
            return ExecuteNonQuery("k2_hub_delete", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id);
        }

        public bool ChangeOrder(int OFF_Id, int HUB_Id, bool Up)
        {
            return ExecuteNonQuery("k2_hub_change_order", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_hub_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.Hub> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_hub_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        List<Model.Hub> FillModelList(DataSet ds)
        {
            List<Model.Hub> list = new List<Model.Hub>();
            // Only the first table feeds the list, and each row becomes a hub through
            // LoadAsSearchResult.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.Hub mod = new Model.Hub();
                mod.LoadAsSearchResult(row);
                list.Add(mod);
            }
            return list;
        }

        public Model.Hub GetSingle(int OFF_Id, int HUB_Id)
        {
            DataSet ds = ExecuteDataSet("k2_hub_get_single", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id);
            Model.Hub mod = new Model.Hub();
            // Both branches add every row of the second table as opening hours. Only a non-zero id
            // also loads the hub itself from the first table's first row, which must exist or
            // Rows[0] throws.
            if (HUB_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
                foreach (DataRow rowOH in ds.Tables[1].Rows)
                {
                    mod.AddHubOpeningHours(rowOH);
                }
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
                foreach (DataRow rowOH in ds.Tables[1].Rows)
                {
                    mod.AddHubOpeningHours(rowOH);
                }
            }
            return mod;
        }

        public void Save(Model.Hub mod)
        {
            // The hub is saved before its opening hours because the loop below sends mod.HUB_Id.
            // For a new hub that value stays 0 until this scalar is unboxed into it. A null or
            // non-int scalar throws here, and then no hours are written.
            mod.HUB_Id = (int)ExecuteScalar("k2_hub_save"
                   , "OFF_Id", mod.OFF_Id
                   , "HUB_Id", mod.HUB_Id
                   , "HUB_COU_Id", mod.HUB_COU_Id
                   , "HUB_TAX_Id", mod.HUB_TAX_Id
                   , "HUB_IOS_Id", mod.HUB_IOS_Id
                   , "HUB_USR_Id", mod.HUB_USR_Id
                   , "HUB_HUB_Id_MainHub", mod.HUB_HUB_Id_MainHub
                   , "HUB_SCO_Id", mod.HUB_SCO_Id
                   , "HUB_REG_Id_AutoDispatch", mod.HUB_REG_Id_AutoDispatch
                   , "HUB_AvailInternet", mod.HUB_AvailInternet
                   , "HUB_MainHub", mod.HUB_MainHub
                   , "HUB_SharingPoints", mod.HUB_SharingPoints
                   , "HUB_HandlingTimeMinutes", mod.HUB_HandlingTimeMinutes
                   , "HUB_ManualSplitSharingFactor", mod.HUB_ManualSplitSharingFactor
                   , "HUB_Name", mod.HUB_Name
                   , "HUB_Code", mod.HUB_Code
                   , "HUB_Owner", mod.HUB_Owner
                   , "HUB_OwnerCode", mod.HUB_OwnerCode
                   , "HUB_ContactPerson", mod.HUB_ContactPerson
                   , "HUB_Phone", mod.HUB_Phone
                   , "HUB_Fax", mod.HUB_Fax
                   , "HUB_EmailAddress", mod.HUB_EmailAddress
                   , "HUB_ContactPerson2", mod.HUB_ContactPerson2
                   , "HUB_Phone2", mod.HUB_Phone2
                   , "HUB_Fax2", mod.HUB_Fax2
                   , "HUB_EmailAddress2", mod.HUB_EmailAddress2
                   , "HUB_AddrLine1", mod.HUB_AddrLine1
                   , "HUB_AddrLine2", mod.HUB_AddrLine2
                   , "HUB_AddrLine3", mod.HUB_AddrLine3
                   , "HUB_Company", mod.HUB_Company
                   , "HUB_Street", mod.HUB_Street
                   , "HUB_StreetNo", mod.HUB_StreetNo
                   , "HUB_ZipCode", mod.HUB_ZipCode
                   , "HUB_City", mod.HUB_City
                   , "HUB_State", mod.HUB_State
                   , "HUB_Text", mod.HUB_Text
                   , "HUB_Username", mod.HUB_Username
                   , "HUB_Password", mod.HUB_Password
                   , "HUB_NotificationEmailAddress", mod.HUB_NotificationEmailAddress
                   , "HUB_NotificationPhone", mod.HUB_NotificationPhone
                   , "HUB_SendArrivalNotificationsEmail", mod.HUB_SendArrivalNotificationsEmail
                   , "HUB_SendArrivalNotificationsSMS", mod.HUB_SendArrivalNotificationsSMS
                   , "HUB_SendDepartureNotificationsEmail", mod.HUB_SendDepartureNotificationsEmail
                   , "HUB_SendDepartureNotificationsSMS", mod.HUB_SendDepartureNotificationsSMS
                   , "HUB_ResourcePricing", mod.HUB_ResourcePricing
                   , "HUB_UseManualSplitSharingFactor", mod.HUB_UseManualSplitSharingFactor
                   , "HUB_SplitShipments", mod.HUB_SplitShipments);
            // Every opening hour is written on each save, with no save-action check. Each hour
            // takes back its HOH_Id from the scalar, so an hour first sent with id 0 holds the
            // returned value afterwards.
            foreach (HubOpeningHours hoh in mod.HubOpeningHours)
            {
                hoh.HOH_Id = (int)ExecuteScalar("k2_hub_save_opening_hour"
                   , "OFF_Id", mod.OFF_Id
                   , "HUB_Id", mod.HUB_Id
                   , "HOH_Id", hoh.HOH_Id
                   , "HOH_WDY_Id", hoh.HOH_WDY_Id
                   , "HOH_OffTime", hoh.HOH_OffTime
                   , "HOH_Open", hoh.HOH_Open
                   , "HOH_Close", hoh.HOH_Close
                   , "HOH_LunchStart", hoh.HOH_LunchStart
                   , "HOH_LunchEnd", hoh.HOH_LunchEnd
                   );
            }
        }

        /// <summary>
        /// Returns the command's DataSet unchanged for the caller to read.
        /// </summary>
        public DataSet GetAllForExcelExport(int OFF_Id)
        {
            return ExecuteDataSet("k2_hub_get_all_for_excel_export", "OFF_Id", OFF_Id);
        }
    }
}
